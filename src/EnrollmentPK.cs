/*
 * Abstract value type holding an enrollment key as a course and a student reference, marshalled
 * field by field.
 */
using System;
using Org.Omg.CORBA;

		public abstract class EnrollmentPK : Org.Omg.CORBA.Portable.StreamableValue,
                                     Org.Omg.CORBA.Portable.Streamable,
                                     Org.Omg.CORBA.Portable.ValueBase,
                                     Org.Omg.CORBA.Portable.IDLEntity
		{

			public Course course;

			public Student student;

			private static string[] _ids_list =
			{
"RMI:EnrollmentPK:E8348A6264FFB8B8:9F183C7069BDFA94"			};

			/// <summary>
			/// Lists only its own id, so a receiver cannot truncate it to a base type.
			/// </summary>
			public virtual string[] _Truncatable_Ids()
			{
				return _ids_list;
			}

			/// <summary>
			/// Reads course before student. This order must match _Write and the member order in
			/// EnrollmentPKHelper.Type, or the fields are misread.
			/// </summary>
			public virtual void _Read (Org.Omg.CORBA.Portable.InputStream istream)
			{
				course = CourseHelper.Read(istream);
				student = StudentHelper.Read(istream);
			}

			public virtual void _Write (Org.Omg.CORBA.Portable.OutputStream ostream)
			{
				CourseHelper.Write(ostream, course);
				StudentHelper.Write(ostream, student);
			}

			public virtual Org.Omg.CORBA.TypeCode _Type()
			{
				return EnrollmentPKHelper.Type();
			}

			protected EnrollmentPK ()
			{
			}

		} // class EnrollmentPK

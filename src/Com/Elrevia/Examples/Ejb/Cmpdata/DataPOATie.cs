/*
 * Tie servant for the data bean. It inherits the POA skeleton but forwards every attribute get or
 * set and every operation unchanged to a separate DataOperations object held in _tie. It can be
 * given its own POA, which then replaces the base default; _This turns the activated servant into
 * a typed Data reference. Because every member reads _tie, a delegate must be set before any
 * request is dispatched.
 */
namespace Com.Elrevia.Examples.Ejb.Cmpdata
{
	using System;

	[System.Serializable()]
	public class DataPOATie
		: Com.Elrevia.Examples.Ejb.Cmpdata.DataPOA
	{
		//
		// Fields.
		//
		private Com.Elrevia.Examples.Ejb.Cmpdata.DataOperations _tie;
		/// <summary>
		/// Optional POA; it stays null when the one-argument constructor is used, and _Default_POA
		/// then falls back to the base class.
		/// </summary>
		private Org.Omg.PortableServer.POA _poa;

		//
		// Constructors.
		//
		public DataPOATie(Com.Elrevia.Examples.Ejb.Cmpdata.DataOperations tieObject)
		{
			// Leaves _poa null, so the base default POA is used.
			_tie = tieObject;
		}

		public DataPOATie(Com.Elrevia.Examples.Ejb.Cmpdata.DataOperations tieObject, Org.Omg.PortableServer.POA poa)
		{
			_tie = tieObject;
			_poa = poa;
		}//ctor

		//
		// EJB Specific methods.
		//
		public override Com.Elrevia.Examples.Ejb.Cmpdata.Data _This()
		{
			// Gets the CORBA reference for this activated servant and narrows it to Data; the
			// overload below does the same through the ORB it is given.
			return Com.Elrevia.Examples.Ejb.Cmpdata.DataHelper.Narrow(_This_Object());

		}//_This

		public override Com.Elrevia.Examples.Ejb.Cmpdata.Data _This(Org.Omg.CORBA.ORB orb)
		{
			return Com.Elrevia.Examples.Ejb.Cmpdata.DataHelper.Narrow(_This_Object(orb));
		}//_This

		/// <summary>
		/// Lets the forwarding target be swapped after construction; every later call goes to the
		/// new object.
		/// </summary>
		public DataOperations _delegate
		{
			get
			{
				return _tie;
			}
			set
			{
				_tie = value;				
			}

		}//_delegate

		public override Org.Omg.PortableServer.POA _Default_POA()
		{
			// A POA given to the constructor takes precedence over the inherited default.
			if (_poa != null)
			{
				return _poa;	
			}
			else
			{
				return base._Default_POA();
			}

		}//_Default_POA

		public override bool boolean
		{
			get
			{
				return _tie.boolean;
			}
			set
			{
				_tie.boolean = value;
			}
		}

		public override byte _byte
		{
			get
			{
				return _tie._byte;
			}
			set
			{
				_tie._byte = value;
			}
		}

		public override char _char
		{
			get
			{
				return _tie._char;
			}
			set
			{
				_tie._char = value;
			}
		}

		public override double _double
		{
			get
			{
				return _tie._double;
			}
			set
			{
				_tie._double = value;
			}
		}

		public override float _float
		{
			get
			{
				return _tie._float;
			}
			set
			{
				_tie._float = value;
			}
		}

		public override int _int
		{
			get
			{
				return _tie._int;
			}
			set
			{
				_tie._int = value;
			}
		}

		public override long _long
		{
			get
			{
				return _tie._long;
			}
			set
			{
				_tie._long = value;
			}
		}

		public override short _short
		{
			get
			{
				return _tie._short;
			}
			set
			{
				_tie._short = value;
			}
		}

		public override string _string
		{
			get
			{
				return _tie._string;
			}
			set
			{
				_tie._string = value;
			}
		}

		public override J2ee.Java.Math.BigDecimal bigDecimal
		{
			get
			{
				return _tie.bigDecimal;
			}
			set
			{
				_tie.bigDecimal = value;
			}
		}

		public override byte[] bytes
		{
			get
			{
				return _tie.bytes;
			}
			set
			{
				_tie.bytes = value;
			}
		}

		public override J2ee.Java.Util.Date date
		{
			get
			{
				return _tie.date;
			}
			set
			{
				_tie.date = value;
			}
		}

		public override J2ee.Java.Util.Vector vector
		{
			get
			{
				return _tie.vector;
			}
			set
			{
				_tie.vector = value;
			}
		}

		public override J2ee.Java.Util.Hashtable hashtable
		{
			get
			{
				return _tie.hashtable;
			}
			set
			{
				_tie.hashtable = value;
			}
		}

		public override global::Com.Elrevia.Examples.Ejb.Cmpdata.Data data
		{
			get
			{
				return _tie.data;
			}
			set
			{
				_tie.data = value;
			}
		}

		/// <summary>
		/// Removal is forwarded like everything else; this tie keeps no state of its own besides
		/// _tie and _poa.
		/// </summary>
		public override void Remove()
		{
			_tie.Remove();
		}

		public override Org.Omg.CORBA.Any primaryKey
		{
			get
			{
				return _tie.primaryKey;
			}
		}

		public override J2ee.Javax.Ejb.EJBHome EJBHome
		{
			get
			{
				return _tie.EJBHome;
			}
		}

		public override bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0)
		{
			return _tie.IsIdentical(arg0);
		}

		public override J2ee.Javax.Ejb.Handle handle
		{
			get
			{
				return _tie.handle;
			}
		}
	} // Class: DataPOATie (Com.Elrevia.Examples.Ejb.Cmpdata.DataPOATie)

} // namespace Com.Elrevia.Examples.Ejb.Cmpdata

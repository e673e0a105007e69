/*
 * Value type for a course key made of a number and a department name. _Read and _Write must use
 * the same field order, number then department, which also matches the member order of the
 * TypeCode that CoursePKHelper builds.
 */
using System;
  public abstract class CoursePK : Org.Omg.CORBA.Portable.StreamableValue, Org.Omg.CORBA.Portable.Streamable, Org.Omg.CORBA.Portable.ValueBase, Org.Omg.CORBA.Portable.IDLEntity {
    public int number=0;
    public string department=null;

    private static string[] _ids_list = {"RMI:CoursePK:F5EC1175790BABBF:A6E194B83C7FE867"};
    public virtual string[] _Truncatable_Ids() {
      return _ids_list;
    }
    public virtual void _Read (Org.Omg.CORBA.Portable.InputStream _is) {
      number = _is.Read_Long();
      department = Org.Omg.CORBA.WStringValueHelper.Read(_is);
    }
    public virtual void _Write (Org.Omg.CORBA.Portable.OutputStream os) {
      os.Write_Long(number);
      Org.Omg.CORBA.WStringValueHelper.Write(os, department);
    }
    public virtual Org.Omg.CORBA.TypeCode _Type() {
      return CoursePKHelper.Type();
    }
  }

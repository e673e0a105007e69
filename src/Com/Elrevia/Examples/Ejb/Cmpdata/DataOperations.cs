/*
 * Data bean operations that expose one readable and writable property per supported type: each
 * Java primitive, a string, a BigDecimal, a byte array, a Date, a Vector, a Hashtable, and a
 * reference to another Data bean.
 */
namespace Com.Elrevia.Examples.Ejb.Cmpdata
{
    using System;

    public interface DataOperations: J2ee.Javax.Ejb.EJBObjectOperations
    {
        System.Boolean boolean
        {get; set;}

        /// <summary>
        /// The underscore is needed because byte, char, double, float, int, long, short and string
        /// are C# keywords and would not compile as bare names.
        /// </summary>
        System.Byte _byte
        {get; set;}

        System.Char _char
        {get; set;}

        System.Double _double
        {get; set;}

        System.Single _float
        {get; set;}

        System.Int32 _int
        {get; set;}

        System.Int64 _long
        {get; set;}

        System.Int16 _short
        {get; set;}

        System.String _string
        {get; set;}

        J2ee.Java.Math.BigDecimal bigDecimal
        {get; set;}

        System.Byte[] bytes
        {get; set;}

        J2ee.Java.Util.Date date
        {get; set;}

        J2ee.Java.Util.Vector vector
        {get; set;}

        J2ee.Java.Util.Hashtable hashtable
        {get; set;}

        /// <summary>
        /// This property has the interface's own bean type, so one Data instance can refer to
        /// another.
        /// </summary>
        Data data
        {get; set;}
    }
}

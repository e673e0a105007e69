/*
 * Primary key whose identity is only its integer id: equality compares theId, and the hash is
 * theId itself.
 */
namespace Com.Elrevia.Examples.Ejb.Cmpdata
{
	using System;

	public sealed class dataPKImpl 
		: Com.Elrevia.Examples.Ejb.Cmpdata.dataPK
	{
		public dataPKImpl()
		{
			theId = 0;
		}

		public dataPKImpl(int arg0)
		{
			theId = arg0;
		}

		public override bool _Equals(Org.Omg.CORBA.Any arg0)
		{
			System.Object obj = arg0.Extract_Value();

			// The Any must hold a dataPK with the same id; a key of 1 equals any other key of 1.
			if ((obj is Com.Elrevia.Examples.Ejb.Cmpdata.dataPK) &&
				 (((Com.Elrevia.Examples.Ejb.Cmpdata.dataPK)(obj)).theId == theId))
			{
				return true;			
			}

			return false;

		} // _Equals

		public override int HashCode()
		{
			return theId;
		}

		public override int GetHashCode()
		{
			return HashCode();
		}


	} // Class:dataPKImpl

} // namespace Com.Elrevia.Examples.Ejb.Cmpdata

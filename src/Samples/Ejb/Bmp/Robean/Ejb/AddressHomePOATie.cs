using System;
using Org.Omg.CORBA;
using J2ee.Javax.Ejb;
using J2ee.Java.Lang;
using Org.Omg.PortableServer;
using Org.Omg.CORBA.Portable;
namespace Samples.Ejb.Bmp.Robean.Ejb
{
	/// <summary>
	/// Generated  by the IDL-to-C#  Compiler (portable,  version 3.1, build
	/// 1.9.3 ) from Samples_Ejb_Bmp_Robean_Ejb.IDL Wednesday, September 01, 2004 
	/// 10:21:11  PM EDT /
	/// <p>AddressHome<p/>
	/// ///<p>///  @since   OC4J EJB 1.1<p/>
	/// ///  @ejbcomment  This is an example of a customer BMP bean with reentrant callbacks enabled.<p/>
	/// </summary>
	[System.Serializable]
	public class AddressHomePOATie : AddressHomePOA
	{

		private AddressHomeOperations _tie;
		private Org.Omg.PortableServer.POA _poa;
	
		/// <summary>
		/// A tie without a POA falls back to the servant's default POA.
		/// </summary>
		public AddressHomePOATie(AddressHomeOperations tieObject)
		{
			// Every operation forwards to this object, so it must be set before the first request
			// arrives.
			this._tie = tieObject;
		}
	
		public AddressHomePOATie(AddressHomeOperations tieObject, Org.Omg.PortableServer.POA poa)
		{
			this._tie = tieObject;
			this._poa = poa;
		}
		
		public override AddressHome _This()
		{
			return AddressHomeHelper.Narrow(_This_Object());
		}
	
		public override AddressHome _This(Org.Omg.CORBA.ORB orb)
		{
			return AddressHomeHelper.Narrow(_This_Object(orb));
		}
	
		/// <summary>
		/// Setting this swaps the target for all later requests on this servant.
		/// </summary>
		public AddressHomeOperations _delegate
		{
			get
			{
				return _tie;
			}
			set
			{
				_tie = value;
			}
		}

		public override Org.Omg.PortableServer.POA _Default_POA()
		{
			// A POA given at construction takes precedence over the base default.
			if(_poa != null)
				return _poa;
			else
				return base._Default_POA();
		}
		
		public override Address FindByPrimaryKey(System.String arg0)
		{
				// Exceptions from the tied object pass through unchanged to the dispatch code.
				return _tie.FindByPrimaryKey(arg0);
		}

		public override void Remove(Org.Omg.CORBA.Any arg0)
		{
				_tie.Remove(arg0);
		}

		public override J2ee.Javax.Ejb.EJBMetaData EJBMetaData
		{
			get
			{
				return _tie.EJBMetaData;
			}
		}

		public override void Remove(J2ee.Javax.Ejb.Handle arg0)
		{
				_tie.Remove(arg0);
		}

		public override J2ee.Javax.Ejb.HomeHandle homeHandle
		{
			get
			{
				return _tie.homeHandle;
			}
		}

	}
}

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
	/// <p>CustomerHome<p/>
	/// ///<p>///  @since   OC4J EJB 1.1<p/>
	/// ///  @ejbcomment  This is an example of a customer BMP bean with reentrant callbacks enabled.<p/>
	/// </summary>
	[System.Serializable]
	public class CustomerHomePOATie : CustomerHomePOA
	{

		private CustomerHomeOperations _tie;
		private Org.Omg.PortableServer.POA _poa;
	
		/// <summary>
		/// Without a POA argument, the servant's default POA is used.
		/// </summary>
		public CustomerHomePOATie(CustomerHomeOperations tieObject)
		{
			// Every request forwards here, so the delegate must be set before activation.
			this._tie = tieObject;
		}
	
		public CustomerHomePOATie(CustomerHomeOperations tieObject, Org.Omg.PortableServer.POA poa)
		{
			this._tie = tieObject;
			this._poa = poa;
		}
		
		public override CustomerHome _This()
		{
			return CustomerHomeHelper.Narrow(_This_Object());
		}
	
		public override CustomerHome _This(Org.Omg.CORBA.ORB orb)
		{
			return CustomerHomeHelper.Narrow(_This_Object(orb));
		}
	
		/// <summary>
		/// Reassigning this redirects all subsequent requests.
		/// </summary>
		public CustomerHomeOperations _delegate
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
			// A POA supplied at construction wins over the base default.
			if(_poa != null)
				return _poa;
			else
				return base._Default_POA();
		}
		
		public override Customer FindByPrimaryKey(PKString arg0)
		{
				// No exceptions are caught here; FinderEx from the delegate reaches the dispatch
				// code.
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

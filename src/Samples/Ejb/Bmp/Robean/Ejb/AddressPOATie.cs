/*
 * Tie servant that carries out every Address operation by forwarding it to a separate
 * AddressOperations object, so the implementing class need not inherit from AddressPOA. A POA
 * passed to the constructor replaces the default POA of the base class. The delegate can be
 * swapped at run time through _delegate.
 */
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
	/// <p>Address<p/>
	/// ///<p>///  @since   OC4J EJB 1.1<p/>
	/// ///  @ejbcomment  This is an example of a customer BMP bean with reentrant callbacks enabled.<p/>
	/// </summary>
	[System.Serializable]
	public class AddressPOATie : AddressPOA
	{

		/// <summary>
		/// Target of every forwarded call; if it is null, each operation throws
		/// NullReferenceException.
		/// </summary>
		private AddressOperations _tie;
		private Org.Omg.PortableServer.POA _poa;
	
		public AddressPOATie(AddressOperations tieObject)
		{
			this._tie = tieObject;
		}
	
		public AddressPOATie(AddressOperations tieObject, Org.Omg.PortableServer.POA poa)
		{
			this._tie = tieObject;
			this._poa = poa;
		}
		
		public override Address _This()
		{
			return AddressHelper.Narrow(_This_Object());
		}
	
		public override Address _This(Org.Omg.CORBA.ORB orb)
		{
			return AddressHelper.Narrow(_This_Object(orb));
		}
	
		/// <summary>
		/// Every member reads _tie at call time, so a new delegate takes effect on the next request
		/// this servant handles.
		/// </summary>
		public AddressOperations _delegate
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

		/// <summary>
		/// Returns the POA given to the two-argument constructor, or the base default when the
		/// one-argument constructor was used or null was passed.
		/// </summary>
		public override Org.Omg.PortableServer.POA _Default_POA()
		{
			if(_poa != null)
				return _poa;
			else
				return base._Default_POA();
		}
		
		public override System.String name
		{
			get
			{
				return _tie.name;
			}
		}

		public override System.String address
		{
			get
			{
				return _tie.address;
			}
		}

		public override System.String SSN
		{
			get
			{
				return _tie.SSN;
			}
		}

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

	}
}

/*
 * Tie form of the Greeter skeleton: any GreeterOperations object can serve as the bean, with each
 * member forwarded to it and request dispatch left in GreeterPOA. A POA given to the constructor
 * replaces the default POA for this servant.
 */
#region Using System

using System;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using Org.Omg.PortableServer;
using Org.Omg.PortableServer.POAPackage;

#endregion

namespace Samples.Ejb.Stateless.Simple.Ejb
{
	
	[Serializable]
	public class GreeterPOATie : GreeterPOA
	{
		private GreeterOperations _tie;
		private Org.Omg.PortableServer.POA _poa;
		
		#region Constructors
		
		public GreeterPOATie(GreeterOperations tieObject)
		{
			_tie = tieObject;
		}
		
		public GreeterPOATie(GreeterOperations tieObject, Org.Omg.PortableServer.POA poa)
		{
			_tie = tieObject;
			_poa = poa;
		}
		#endregion
		
		public override Greeter _This()
		{
			return GreeterHelper.Narrow(_This_Object());
		}
		
		public override Greeter _This(Org.Omg.CORBA.ORB orb)
		{
			return GreeterHelper.Narrow(_This_Object(orb));
		}
		
		
		/// <summary>
		/// Replacing the delegate redirects later calls to the new object; a null delegate throws
		/// on the next forwarded call.
		/// </summary>
		public GreeterOperations _delegate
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
		/// A servant built without a POA uses the base class default.
		/// </summary>
		public override Org.Omg.PortableServer.POA _Default_POA()
		{
			if (_poa != null)
				return _poa;
			else
				return base._Default_POA();
		}


		public override string greeting
		{
			get
			{
				return _tie.greeting;
			}
		}

		/// <summary>
		/// Forwards unchanged, so a RemoveEx from the delegate becomes an exception reply in
		/// GreeterPOA's dispatch helper.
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
				return (J2ee.Javax.Ejb.EJBHome)_tie.EJBHome;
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
				return (J2ee.Javax.Ejb.Handle)_tie.handle;
			}
		}

	} // class GreeterPOATie
} // Samples.Ejb.Stateless.Simple.Ejb

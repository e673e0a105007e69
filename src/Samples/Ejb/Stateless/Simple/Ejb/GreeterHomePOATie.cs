/*
 * Tie form of the home skeleton: a server passes any GreeterHomeOperations object, and each
 * operation is forwarded to it while request dispatch stays in GreeterHomePOA. A POA given to the
 * constructor replaces the default POA for this servant.
 */
#region Using System

using System;
using Org.Omg.CORBA;
using Org.Omg.CORBA.Portable;
using J2ee.Javax.Ejb;
using Org.Omg.PortableServer;
using Org.Omg.PortableServer.POAPackage;

#endregion

namespace Samples.Ejb.Stateless.Simple.Ejb
{
	
	[Serializable]
	public class GreeterHomePOATie : GreeterHomePOA
	{
		private GreeterHomeOperations _tie;
		private Org.Omg.PortableServer.POA _poa;
		
		#region Constructors
		
		public GreeterHomePOATie(GreeterHomeOperations tieObject)
		{
			_tie = tieObject;
		}
		
		public GreeterHomePOATie(GreeterHomeOperations tieObject, Org.Omg.PortableServer.POA poa)
		{
			_tie = tieObject;
			_poa = poa;
		}
		#endregion
		
		public override GreeterHome _This()
		{
			return GreeterHomeHelper.Narrow(_This_Object());
		}
		
		public override GreeterHome _This(Org.Omg.CORBA.ORB orb)
		{
			return GreeterHomeHelper.Narrow(_This_Object(orb));
		}
		
		
		/// <summary>
		/// Replacing the delegate redirects all later calls to the new object; nothing guards
		/// against null, so a null delegate throws on the next call.
		/// </summary>
		public GreeterHomeOperations _delegate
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
		/// A servant built without a POA falls back to the base class default.
		/// </summary>
		public override Org.Omg.PortableServer.POA _Default_POA()
		{
			if (_poa != null)
				return _poa;
			else
				return base._Default_POA();
		}

		/// <summary>
		/// Plain forwarding: exceptions from the delegate, such as CreateEx, pass up to the
		/// dispatch helper in the base class.
		/// </summary>
		public override Greeter Create()
		{
			return _tie.Create();
		}

		public override void Remove(Org.Omg.CORBA.Any arg0)
		{
			_tie.Remove(arg0);
		}

		public override J2ee.Javax.Ejb.EJBMetaData EJBMetaData
		{
			get
			{
				return (J2ee.Javax.Ejb.EJBMetaData)_tie.EJBMetaData;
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
				return (J2ee.Javax.Ejb.HomeHandle)_tie.homeHandle;
			}
		}

	} // class GreeterHomePOATie
} // Samples.Ejb.Stateless.Simple.Ejb

/*
 * Servant base for Display: subclasses supply Print, and _Invoke turns an incoming request into a
 * Print call and an empty reply.
 */
namespace Org.TelnoVex.CCM.Demo1
{
	#region Interface Operations

	[System.Serializable]
	public abstract class DisplayPOA : Org.Omg.PortableServer.Servant, DisplayOperations, Org.Omg.CORBA.Portable.InvokeHandler
	{
		public abstract void Print(string text);

		public virtual Display _This()
		{
			return DisplayHelper.Narrow(this._This_Object());
		}

		public virtual Display _This(Org.Omg.CORBA.ORB orb)
		{
			return DisplayHelper.Narrow(this._This_Object(orb));
		}

		private static string[] _ids_list =
		{
			"IDL:ccm.telnovex.org/demo1/Display:1.0"
		};

		public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
		{
			return _ids_list;
		}

		public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			// Operation names are compared case-sensitively, so only the exact wire name "print"
			// dispatches; anything else raises BAD_OPERATION.
			if (opName.Equals("print"))
				return this._Invoke_Print(_is, handler);

			throw new Org.Omg.CORBA.BAD_OPERATION(opName);
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke_Print(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream _output;
			System.String text = _is.Read_String();
			this.Print(text);
			// The reply is created only after Print returns, so an exception from Print propagates
			// out before any reply stream exists.
			_output = handler.CreateReply();
			return _output;
		}

	}

	#endregion

}

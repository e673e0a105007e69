/*
 * Servant base for ServerHomeImplicit, which also reports KeylessCCMHome among its interfaces.
 * _Invoke dispatches the wire names create and create_component to handlers. Each handler calls
 * the abstract factory method, creates the normal reply and marshals the returned reference; a
 * CreateFailure is instead written as an exception reply.
 */
namespace Org.TelnoVex.CCM.Demo1
{
	#region Interface Operations

	[System.Serializable]
	public abstract class ServerHomeImplicitPOA : Org.Omg.PortableServer.Servant, ServerHomeImplicitOperations, Org.Omg.Components.KeylessCCMHomeOperations, Org.Omg.CORBA.Portable.InvokeHandler
	{
		public abstract Server Create();

		public abstract Org.Omg.Components.CCMObject Create_Component();

		public virtual ServerHomeImplicit _This()
		{
			return ServerHomeImplicitHelper.Narrow(this._This_Object());
		}

		public virtual ServerHomeImplicit _This(Org.Omg.CORBA.ORB orb)
		{
			return ServerHomeImplicitHelper.Narrow(this._This_Object(orb));
		}

		private static string[] _ids_list =
		{
			"IDL:ccm.telnovex.org/demo1/ServerHomeImplicit:1.0",
			"IDL:omg.org/Components/KeylessCCMHome:1.0"
		};

		public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
		{
			return _ids_list;
		}

		public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			// Only exact, case-sensitive matches dispatch. Any other name, including those of
			// other home operations such as remove_home, raises BAD_OPERATION.
			if (opName.Equals("create"))
				return this._Invoke_Create(_is, handler);
			else
				if(opName.Equals("create_component"))
				return this._Invoke_Create_Component(_is, handler);
			throw new Org.Omg.CORBA.BAD_OPERATION(opName);
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke_Create(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream _output;
			try
			{
				// Neither handler reads from _is, because the request carries nothing they use.
				Server _arg_ret = this.Create();
				_output = handler.CreateReply();
				// ServerHelper.Write casts the value to ObjectImpl, so the Server returned by
				// Create must derive from ObjectImpl. Otherwise an InvalidCastException escapes
				// after the reply stream has been created.
				ServerHelper.Write(_output, _arg_ret);
			}
			catch (Org.Omg.Components.CreateFailure ___ex)
			{
				_output = handler.CreateExceptionReply();
				Org.Omg.Components.CreateFailureHelper.Write(_output, ___ex);
			}
			return _output;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke_Create_Component(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream _output;
			try
			{
				Org.Omg.Components.CCMObject _arg_ret = this.Create_Component();
				_output = handler.CreateReply();
				Org.Omg.Components.CCMObjectHelper.Write(_output, _arg_ret);
			}
			catch (Org.Omg.Components.CreateFailure ___ex)
			{
				_output = handler.CreateExceptionReply();
				Org.Omg.Components.CreateFailureHelper.Write(_output, ___ex);
			}
			return _output;
		}

	}

	#endregion

}

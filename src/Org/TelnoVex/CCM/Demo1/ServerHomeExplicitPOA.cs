/*
 * Servant base for ServerHomeExplicit, which also reports CCMHome among its interfaces. _Invoke
 * maps four wire operation names to private handlers. Each handler reads any argument from the
 * request stream, calls the matching abstract method, and only then asks the response handler for
 * a reply stream. The two removal handlers turn a RemoveFailure into a marshalled exception reply,
 * while other exceptions propagate out of the handler.
 */
namespace Org.TelnoVex.CCM.Demo1
{
	#region Interface Operations

	[System.Serializable]
	public abstract class ServerHomeExplicitPOA : Org.Omg.PortableServer.Servant, ServerHomeExplicitOperations, Org.Omg.Components.CCMHomeOperations, Org.Omg.CORBA.Portable.InvokeHandler
	{
		public abstract Org.Omg.CORBA.IRObject Get_Component_Def();

		public abstract Org.Omg.CORBA.IRObject Get_Home_Def();

		public abstract void Remove_Component(Org.Omg.Components.CCMObject comp);

		public abstract void Remove_Home();

		public virtual ServerHomeExplicit _This()
		{
			return ServerHomeExplicitHelper.Narrow(this._This_Object());
		}

		public virtual ServerHomeExplicit _This(Org.Omg.CORBA.ORB orb)
		{
			return ServerHomeExplicitHelper.Narrow(this._This_Object(orb));
		}

		/// <summary>
		/// Repository ids returned by _All_Interfaces whatever POA or object id is passed; the
		/// second entry is the standard CCMHome id.
		/// </summary>
		private static string[] _ids_list =
		{
			"IDL:ccm.telnovex.org/demo1/ServerHomeExplicit:1.0",
			"IDL:omg.org/Components/CCMHome:1.0"
		};

		public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
		{
			return _ids_list;
		}

		public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			// Names are matched exactly and in order. An unknown name, including one that differs
			// only in letter case, falls through to BAD_OPERATION.
			if (opName.Equals("get_component_def"))
				return this._Invoke_Get_Component_Def(_is, handler);
			else
				if (opName.Equals("get_home_def"))
				return this._Invoke_Get_Home_Def(_is, handler);
			else
				if (opName.Equals("remove_component"))
				return this._Invoke_Remove_Component(_is, handler);
			else
				if(opName.Equals("remove_home"))
				return this._Invoke_Remove_Home(_is, handler);
			throw new Org.Omg.CORBA.BAD_OPERATION(opName);
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke_Get_Component_Def(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream _output;
			// The result is computed before CreateReply, so a failing call leaves no half-written
			// reply; the IRObject is then marshalled with IRObjectHelper.
			Org.Omg.CORBA.IRObject _arg_ret = this.Get_Component_Def();
			_output = handler.CreateReply();
			Org.Omg.CORBA.IRObjectHelper.Write(_output, _arg_ret);
			return _output;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke_Get_Home_Def(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream _output;
			Org.Omg.CORBA.IRObject _arg_ret = this.Get_Home_Def();
			_output = handler.CreateReply();
			Org.Omg.CORBA.IRObjectHelper.Write(_output, _arg_ret);
			return _output;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove_Component(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream _output;
			// The argument is read outside the try, so a failure while unmarshalling it is not
			// turned into a RemoveFailure reply.
			Org.Omg.Components.CCMObject comp = Org.Omg.Components.CCMObjectHelper.Read(_is);
			try
			{
				this.Remove_Component(comp);
				_output = handler.CreateReply();
			}
			catch (Org.Omg.Components.RemoveFailure ___ex)
			{
				// Only RemoveFailure is caught here. It becomes an exception reply carrying the
				// marshalled exception, and the normal reply is never created.
				_output = handler.CreateExceptionReply();
				Org.Omg.Components.RemoveFailureHelper.Write(_output, ___ex);
			}
			return _output;
		}

		private Org.Omg.CORBA.Portable.OutputStream _Invoke_Remove_Home(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			Org.Omg.CORBA.Portable.OutputStream _output;
			try
			{
				this.Remove_Home();
				_output = handler.CreateReply();
			}
			catch (Org.Omg.Components.RemoveFailure ___ex)
			{
				_output = handler.CreateExceptionReply();
				Org.Omg.Components.RemoveFailureHelper.Write(_output, ___ex);
			}
			return _output;
		}

	}

	#endregion

}

/*
 * Client-side stub for the StorageBin home. Each operation either sends a request to the remote
 * object or, when the reference is local, calls the servant in process. The remote path writes the
 * arguments in declared order, invokes, reads the result and releases the reply in a finally. A
 * RemarshalException restarts the loop, and user exceptions are mapped by repository id to the
 * declared EJB exception or to UNKNOWN. The local path obtains the servant through
 * _Servant_PreInvoke and pairs that call with _Servant_PostInvoke. _ids_list and _opsType are
 * static and shared by all instances.
 */
namespace Samples.Ejb.Bmp.Simple.Ejb
{
		using System;
		using Org.Omg.CORBA;
		[System.Serializable()]
		public class _StorageBinHomeStub : Org.Omg.CORBA.Portable.ObjectImpl,
				Samples.Ejb.Bmp.Simple.Ejb.StorageBinHome, Samples.Ejb.Bmp.Simple.Ejb.StorageBinHomeOperations,
				J2ee.Javax.Ejb.EJBHome, J2ee.Javax.Ejb.EJBHomeOperations,
				Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity
		{
				/// <summary>
				/// Repository ids this reference answers to, which the ORB uses for type checks
				/// such as narrowing.
				/// </summary>
				public override System.String[] _Ids()
				{
						return _ids_list;
				}
				public Samples.Ejb.Bmp.Simple.Ejb.StorageBin Create(System.String arg0,
						System.String arg1, Int32 arg2)
				{
						// _Is_Local is checked again on every pass, so a retry can move to the
						// local path.
						while (!(this._Is_Local()))
						{
								Org.Omg.CORBA.Portable.InputStream _input = null;
								try
								{
										// true asks for a reply. The server reads the arguments in
										// this order: two wide strings, then arg2 as a 32-bit
										// CORBA long.
										Org.Omg.CORBA.Portable.OutputStream _output = this._Request(
										"create", true);
										Org.Omg.CORBA.WStringValueHelper.Write(_output, arg0);
										Org.Omg.CORBA.WStringValueHelper.Write(_output, arg1);
										_output.Write_Long(arg2);
										_input = this._Invoke(_output);
										Samples.Ejb.Bmp.Simple.Ejb.StorageBin _result =
										Samples.Ejb.Bmp.Simple.Ejb.StorageBinHelper.Read(_input);
										return _result;
								}
								catch (Org.Omg.CORBA.Portable.RemarshalException)
								{
									// Signals that the request must be sent again; continue
									// rebuilds it from the start.
									continue;
								}
								catch (Org.Omg.CORBA.Portable.ApplicationException _exception)
								{
										// CreateEx is the only declared exception for create, and
										// its body is read from the exception's stream and thrown.
										// Any other id becomes UNKNOWN carrying that id.
										System.String _id = _exception.GetId();
										if (_id.Equals(J2ee.Javax.Ejb.CreateExHelper.Id()))
												throw J2ee.Javax.Ejb.CreateExHelper.Read(_exception.GetInputStream());
										else throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "
													+ _id);
								}
								finally
								{
										// Runs on return, throw and retry alike. _input is still
										// null if _Invoke threw.
										this._ReleaseReply(_input);
								}
						}
						// _opsType names the operations interface the servant must implement. A
						// null result means no in-process call is available right now.
						Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("create", _opsType
						);
						// With no servant, control falls through to the call at the end, which
						// starts over and checks _Is_Local again.
						if (_so == null)
						{
						}
						else
						{
								Samples.Ejb.Bmp.Simple.Ejb.StorageBinHomeOperations _self =
								(Samples.Ejb.Bmp.Simple.Ejb.StorageBinHomeOperations) _so.servant;
								try
								{
										Samples.Ejb.Bmp.Simple.Ejb.StorageBin __result;
										__result = _self.Create(arg0, arg1, arg2);
										return __result;
								}
								finally
								{
										// PostInvoke must follow every PreInvoke that returned a
										// servant, including when the servant throws.
										this._Servant_PostInvoke(_so);
								}
						}
						// Re-entering repeats the whole choice, and it recurses as long as the
						// reference stays local and PreInvoke keeps returning null.
						return this.Create(arg0, arg1, arg2);
				}
				public Samples.Ejb.Bmp.Simple.Ejb.StorageBin FindByPrimaryKey(System.String arg0)
				{
						while (!(this._Is_Local()))
						{
								Org.Omg.CORBA.Portable.InputStream _input = null;
								try
								{
										Org.Omg.CORBA.Portable.OutputStream _output = this._Request(
										"findByPrimaryKey", true);
										// Both finders send only the key string and declare only
										// FinderEx.
										Org.Omg.CORBA.WStringValueHelper.Write(_output, arg0);
										_input = this._Invoke(_output);
										Samples.Ejb.Bmp.Simple.Ejb.StorageBin _result =
										Samples.Ejb.Bmp.Simple.Ejb.StorageBinHelper.Read(_input);
										return _result;
								}
								catch (Org.Omg.CORBA.Portable.RemarshalException)
								{
									continue;
								}
								catch (Org.Omg.CORBA.Portable.ApplicationException _exception)
								{
										System.String _id = _exception.GetId();
										if (_id.Equals(J2ee.Javax.Ejb.FinderExHelper.Id()))
												throw J2ee.Javax.Ejb.FinderExHelper.Read(_exception.GetInputStream());
										else throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "
													+ _id);
								}
								finally
								{
										this._ReleaseReply(_input);
								}
						}
						Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("findByPrimaryKey",
						_opsType);
						if (_so == null)
						{
						}
						else
						{
								Samples.Ejb.Bmp.Simple.Ejb.StorageBinHomeOperations _self =
								(Samples.Ejb.Bmp.Simple.Ejb.StorageBinHomeOperations) _so.servant;
								try
								{
										Samples.Ejb.Bmp.Simple.Ejb.StorageBin __result;
										__result = _self.FindByPrimaryKey(arg0);
										return __result;
								}
								finally
								{
										this._Servant_PostInvoke(_so);
								}
						}
						return this.FindByPrimaryKey(arg0);
				}
				/// <summary>
				/// Same shape as FindByPrimaryKey; only the operation name and the servant method
				/// differ.
				/// </summary>
				public Samples.Ejb.Bmp.Simple.Ejb.StorageBin FindByWidgetId(System.String arg0)
				{
						while (!(this._Is_Local()))
						{
								Org.Omg.CORBA.Portable.InputStream _input = null;
								try
								{
										Org.Omg.CORBA.Portable.OutputStream _output = this._Request(
										"findByWidgetId", true);
										Org.Omg.CORBA.WStringValueHelper.Write(_output, arg0);
										_input = this._Invoke(_output);
										Samples.Ejb.Bmp.Simple.Ejb.StorageBin _result =
										Samples.Ejb.Bmp.Simple.Ejb.StorageBinHelper.Read(_input);
										return _result;
								}
								catch (Org.Omg.CORBA.Portable.RemarshalException)
								{
									continue;
								}
								catch (Org.Omg.CORBA.Portable.ApplicationException _exception)
								{
										System.String _id = _exception.GetId();
										if (_id.Equals(J2ee.Javax.Ejb.FinderExHelper.Id()))
												throw J2ee.Javax.Ejb.FinderExHelper.Read(_exception.GetInputStream());
										else throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "
													+ _id);
								}
								finally
								{
										this._ReleaseReply(_input);
								}
						}
						Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("findByWidgetId",
						_opsType);
						if (_so == null)
						{
						}
						else
						{
								Samples.Ejb.Bmp.Simple.Ejb.StorageBinHomeOperations _self =
								(Samples.Ejb.Bmp.Simple.Ejb.StorageBinHomeOperations) _so.servant;
								try
								{
										Samples.Ejb.Bmp.Simple.Ejb.StorageBin __result;
										__result = _self.FindByWidgetId(arg0);
										return __result;
								}
								finally
								{
										this._Servant_PostInvoke(_so);
								}
						}
						return this.FindByWidgetId(arg0);
				}
				public void Remove(Org.Omg.CORBA.Any arg0)
				{
						while (!(this._Is_Local()))
						{
								Org.Omg.CORBA.Portable.InputStream _input = null;
								try
								{
										// The two Remove overloads go out under distinct names,
										// remove__java_lang_Object and remove__javax_ejb_Handle,
										// and the server selects the overload by that name.
										Org.Omg.CORBA.Portable.OutputStream _output = this._Request(
										"remove__java_lang_Object", true);
										// No reply body is read; returning from inside the try
										// still runs the finally release.
										J2ee.Java.Lang.ObjectHelper.Write(_output, arg0);
										_input = this._Invoke(_output);
										return ;
								}
								catch (Org.Omg.CORBA.Portable.RemarshalException)
								{
									continue;
								}
								catch (Org.Omg.CORBA.Portable.ApplicationException _exception)
								{
										System.String _id = _exception.GetId();
										// RemoveEx is the only declared exception for both Remove
										// overloads.
										if (_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
												throw J2ee.Javax.Ejb.RemoveExHelper.Read(_exception.GetInputStream());
										else throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "
													+ _id);
								}
								finally
								{
										this._ReleaseReply(_input);
								}
						}
						Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke(
						"remove__java_lang_Object", _opsType);
						if (_so == null)
						{
						}
						else
						{
								// Remove and the two properties are called through
								// EJBHomeOperations, not StorageBinHomeOperations.
								J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations)
								_so.servant;
								try
								{
										_self.Remove(arg0);
										return ;
								}
								finally
								{
										this._Servant_PostInvoke(_so);
								}
						}
						this.Remove(arg0);
				}
				public J2ee.Javax.Ejb.EJBMetaData EJBMetaData
				{
						get
						{
								while (!(this._Is_Local()))
								{
										Org.Omg.CORBA.Portable.InputStream _input = null;
										try
										{
												// Property reads go out with the _get_ prefix and
												// carry no arguments.
												Org.Omg.CORBA.Portable.OutputStream _output = this._Request(
												"_get_EJBMetaData", true);
												_input = this._Invoke(_output);
												J2ee.Javax.Ejb.EJBMetaData __result =
												J2ee.Javax.Ejb.EJBMetaDataHelper.Read(_input);
												return __result;
										}
										catch (Org.Omg.CORBA.Portable.RemarshalException)
										{
											continue;
										}
										catch (Org.Omg.CORBA.Portable.ApplicationException _exception)
										{
												// This getter declares no user exceptions, so any
												// ApplicationException becomes UNKNOWN.
												System.String _id = _exception.GetId();
												throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "
															+ _id);
										}
										finally
										{
												this._ReleaseReply(_input);
										}
								}
								Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke(
								"_get_EJBMetaData", _opsType);
								if (_so == null)
								{
								}
								else
								{
										J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations)
										_so.servant;
										try
										{
												J2ee.Javax.Ejb.EJBMetaData __result;
												__result = _self.EJBMetaData;
												return __result;
										}
										finally
										{
												this._Servant_PostInvoke(_so);
										}
								}
								return this.EJBMetaData;
						}

				}
				public void Remove(J2ee.Javax.Ejb.Handle arg0)
				{
						while (!(this._Is_Local()))
						{
								Org.Omg.CORBA.Portable.InputStream _input = null;
								try
								{
										Org.Omg.CORBA.Portable.OutputStream _output = this._Request(
										"remove__javax_ejb_Handle", true);
										// The handle is marshalled with HandleHelper, then the
										// call follows the same path as the other Remove.
										J2ee.Javax.Ejb.HandleHelper.Write(_output, arg0);
										_input = this._Invoke(_output);
										return ;
								}
								catch (Org.Omg.CORBA.Portable.RemarshalException)
								{
									continue;
								}
								catch (Org.Omg.CORBA.Portable.ApplicationException _exception)
								{
										System.String _id = _exception.GetId();
										if (_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
												throw J2ee.Javax.Ejb.RemoveExHelper.Read(_exception.GetInputStream());
										else throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "
													+ _id);
								}
								finally
								{
										this._ReleaseReply(_input);
								}
						}
						Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke(
						"remove__javax_ejb_Handle", _opsType);
						if (_so == null)
						{
						}
						else
						{
								J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations)
								_so.servant;
								try
								{
										_self.Remove(arg0);
										return ;
								}
								finally
								{
										this._Servant_PostInvoke(_so);
								}
						}
						this.Remove(arg0);
				}
				public J2ee.Javax.Ejb.HomeHandle homeHandle
				{
						get
						{
								while (!(this._Is_Local()))
								{
										Org.Omg.CORBA.Portable.InputStream _input = null;
										try
										{
												// Same pattern as EJBMetaData, reading a HomeHandle
												// through HomeHandleHelper.
												Org.Omg.CORBA.Portable.OutputStream _output = this._Request(
												"_get_homeHandle", true);
												_input = this._Invoke(_output);
												J2ee.Javax.Ejb.HomeHandle __result =
												J2ee.Javax.Ejb.HomeHandleHelper.Read(_input);
												return __result;
										}
										catch (Org.Omg.CORBA.Portable.RemarshalException)
										{
											continue;
										}
										catch (Org.Omg.CORBA.Portable.ApplicationException _exception)
										{
												System.String _id = _exception.GetId();
												throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: "
															+ _id);
										}
										finally
										{
												this._ReleaseReply(_input);
										}
								}
								Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke(
								"_get_homeHandle", _opsType);
								if (_so == null)
								{
								}
								else
								{
										J2ee.Javax.Ejb.EJBHomeOperations _self = (J2ee.Javax.Ejb.EJBHomeOperations)
										_so.servant;
										try
										{
												J2ee.Javax.Ejb.HomeHandle __result;
												__result = _self.homeHandle;
												return __result;
										}
										finally
										{
												this._Servant_PostInvoke(_so);
										}
								}
								return this.homeHandle;
						}

				}
				/// <summary>
				/// The StorageBinHome id comes first, followed by the inherited EJBHome id.
				/// </summary>
				private static String[] _ids_list = 
			{
			"RMI:samples.ejb.bmp.simple.ejb.StorageBinHome:0000000000000000", "RMI:javax.ejb.EJBHome:0000000000000000"};
				/// <summary>
				/// Passed to every _Servant_PreInvoke call in this stub, including those for the
				/// EJBHome members.
				/// </summary>
				private static System.Type _opsType = typeof(Samples.Ejb.Bmp.Simple.Ejb.StorageBinHomeOperations);
		}
}

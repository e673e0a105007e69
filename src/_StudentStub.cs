/*
 * Client-side proxy for a Student reference that also covers the Nameable and EJBObject operations
 * named in _ids_list. Every member runs the same loop: for a remote object it builds a request by
 * operation name, writes any argument, invokes it and reads the result; for a colocated object it
 * gets the servant from _Servant_PreInvoke and calls it directly, then calls _Servant_PostInvoke.
 * The loop repeats when the ORB throws RemarshalException or returns no servant, and server user
 * exceptions become CORBA UNKNOWN, except RemoveEx in Remove.
 */
using System;
	[Serializable()]
	public class _StudentStub : Org.Omg.CORBA.Portable.ObjectImpl, Student {

		static private string[] _ids_list = new string[] {"RMI:Student:0000000000000000", "RMI:Nameable:0000000000000000", "RMI:javax.ejb.EJBObject:0000000000000000"};
		/// <summary>
		/// Passed to _Servant_PreInvoke for every local call, including the Nameable and EJBObject
		/// members; each member then casts the servant to the operations interface it needs.
		/// </summary>
		static private System.Type _opsType = typeof(StudentOperations);
		public override string[] _Ids() {
			return _ids_list;
		}

		public J2ee.Java.Util.Collection courses { // _get_
			get {
				// _Is_Local is checked again on each pass, so a retry can switch between the
				// remote and local paths.
				while(true) {
					if (!this._Is_Local()) {
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try {
							// The true argument asks for a reply; the wire name is _get_courses
							// because this is an attribute read.
							Org.Omg.CORBA.Portable.OutputStream _output = this._Request("_get_courses", true);
							_input = this._Invoke(_output);
							J2ee.Java.Util.Collection _result = J2ee.Java.Util.CollectionHelper.Read(_input);
							return _result;

						} catch (Org.Omg.CORBA.Portable.RemarshalException) {
							// RemarshalException asks for the request to be rebuilt and sent
							// again, so the loop starts over with a fresh output stream.
							continue;
						} catch (Org.Omg.CORBA.Portable.ApplicationException _exception) {
							string _exception_id = _exception.GetId();
							// No user exceptions are declared for this attribute, so any
							// application exception is reported as UNKNOWN with its id in the
							// message.
							throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _exception_id);
						} finally {
							// Runs on every exit, including returns and retries; _input is still
							// null if _Invoke threw before returning.
							this._ReleaseReply(_input);
						}
					} else {
						// A null ServantObject means the local servant cannot be used for this
						// call, so the loop tries again and may take the remote path.
						Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_courses", _opsType);
						if (_so == null)
							continue;
						try {
							StudentOperations _self = (StudentOperations) _so.servant;
							J2ee.Java.Util.Collection __result = _self.courses;
							return __result;
						} finally {
							// PostInvoke is paired with each successful PreInvoke, so it sits in
							// finally and runs even when the servant throws.
							this._Servant_PostInvoke(_so);
						}
					}
				}
			}
		} // courses

		public void AddCourse(Course arg0) {
			while(true) {
				if (!this._Is_Local()) {
					Org.Omg.CORBA.Portable.InputStream _input = null;
					try {
						// The Course argument is written as an object reference; no reply data is
						// read, so _input is kept only to be released in finally.
						Org.Omg.CORBA.Portable.OutputStream _output = this._Request("addCourse", true);
						CourseHelper.Write(_output, arg0);
						_input = this._Invoke(_output);
						return;

					} catch (Org.Omg.CORBA.Portable.RemarshalException) {
						continue;
					} catch (Org.Omg.CORBA.Portable.ApplicationException _exception) {
						string _exception_id = _exception.GetId();
						throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _exception_id);
					} finally {
						this._ReleaseReply(_input);
					}
				} else {
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("addCourse", _opsType);
					if (_so == null)
						continue;
					try {
						StudentOperations _self = (StudentOperations) _so.servant;
						_self.AddCourse(arg0);
					} finally {
						this._Servant_PostInvoke(_so);
					}
					// The local path returns only after PostInvoke has run; the servant call
					// itself has no result.
					return;
				}
			}
		}

		public void RemoveCourse(Course arg0) {
			while(true) {
				if (!this._Is_Local()) {
					Org.Omg.CORBA.Portable.InputStream _input = null;
					try {
						// Mirrors AddCourse under the removeCourse operation name.
						Org.Omg.CORBA.Portable.OutputStream _output = this._Request("removeCourse", true);
						CourseHelper.Write(_output, arg0);
						_input = this._Invoke(_output);
						return;

					} catch (Org.Omg.CORBA.Portable.RemarshalException) {
						continue;
					} catch (Org.Omg.CORBA.Portable.ApplicationException _exception) {
						string _exception_id = _exception.GetId();
						throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _exception_id);
					} finally {
						this._ReleaseReply(_input);
					}
				} else {
					Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("removeCourse", _opsType);
					if (_so == null)
						continue;
					try {
						StudentOperations _self = (StudentOperations) _so.servant;
						_self.RemoveCourse(arg0);
					} finally {
						this._Servant_PostInvoke(_so);
					}
					return;
				}
			}
		}

		public string name { // _get_
			get {
				while(true) {
					if (!this._Is_Local()) {
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try {
							Org.Omg.CORBA.Portable.OutputStream _output = this._Request("_get_name", true);
							_input = this._Invoke(_output);
							string _result = Org.Omg.CORBA.WStringValueHelper.Read(_input);
							return _result;

						} catch (Org.Omg.CORBA.Portable.RemarshalException) {
							continue;
						} catch (Org.Omg.CORBA.Portable.ApplicationException _exception) {
							string _exception_id = _exception.GetId();
							throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _exception_id);
						} finally {
							this._ReleaseReply(_input);
						}
					} else {
						Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_name", _opsType);
						if (_so == null)
							continue;
						try {
							// The name attribute belongs to Nameable, so the servant is cast to
							// NameableOperations even though PreInvoke was given
							// StudentOperations.
							NameableOperations _self = (NameableOperations) _so.servant;
							string __result = _self.name;
							return __result;
						} finally {
							this._Servant_PostInvoke(_so);
						}
					}
				}
			}
		} // name

		#region J2ee.Javax.Ejb.EJBObject Members

		public void Remove() {
		while(true) {
			if (!this._Is_Local()) {
				Org.Omg.CORBA.Portable.InputStream _input = null;
				try {
					Org.Omg.CORBA.Portable.OutputStream _output = this._Request("remove", true);
					_input = this._Invoke(_output);
					return;
				} catch (Org.Omg.CORBA.Portable.RemarshalException) {
					continue;
				} catch (Org.Omg.CORBA.Portable.ApplicationException _exception) {
					string _exception_id = _exception.GetId();
					// Remove is the one member here that recognises a declared user exception: a
					// RemoveEx id is read back from the exception stream and rethrown as RemoveEx.
					if (_exception_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
						throw J2ee.Javax.Ejb.RemoveExHelper.Read(_exception.GetInputStream());
					else
						throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _exception_id);
				} finally {
					this._ReleaseReply(_input);
				}
			} else {
				Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove", _opsType);
				if (_so == null)
					continue;
				try {
					J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
					_self.Remove();
				} finally {
					this._Servant_PostInvoke(_so);
				}
				return;
			}
		}
	}	// remove

		public Org.Omg.CORBA.Any primaryKey { // _get_
			get {
					while(true) {
						if (!this._Is_Local()) {
							Org.Omg.CORBA.Portable.InputStream _input = null;
							try {
								Org.Omg.CORBA.Portable.OutputStream _output = this._Request("_get_primaryKey", true);
								_input = this._Invoke(_output);
								// The primary key comes back as an Any read through the
								// java.lang.Object helper, so its concrete type is not fixed by
								// this interface.
								Org.Omg.CORBA.Any _result = J2ee.Java.Lang.ObjectHelper.Read(_input);
								return _result;

							} catch (Org.Omg.CORBA.Portable.RemarshalException) {
								continue;
							} catch (Org.Omg.CORBA.Portable.ApplicationException _exception) {
								string _exception_id = _exception.GetId();
								throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _exception_id);
							} finally {
								this._ReleaseReply(_input);
							}
						} else {
							Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_primaryKey", _opsType);
							if (_so == null)
								continue;
							try {
								J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
								Org.Omg.CORBA.Any __result = _self.primaryKey;
								return __result;
							} finally {
								this._Servant_PostInvoke(_so);
							}
						}
				}
		
			}
		} // primaryKey

		public J2ee.Javax.Ejb.EJBHome EJBHome { // _get_
			get {
				while(true) {
					if (!this._Is_Local()) {
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try {
							Org.Omg.CORBA.Portable.OutputStream _output = this._Request("_get_EJBHome", true);
							_input = this._Invoke(_output);
							// The home comes back typed only as EJBHome.
							J2ee.Javax.Ejb.EJBHome _result = J2ee.Javax.Ejb.EJBHomeHelper.Read(_input);
							return _result;

						} catch (Org.Omg.CORBA.Portable.RemarshalException) {
							continue;
						} catch (Org.Omg.CORBA.Portable.ApplicationException _exception) {
							string _exception_id = _exception.GetId();
							throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _exception_id);
						} finally {
							this._ReleaseReply(_input);
						}
					} else {
						Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_EJBHome", _opsType);
						if (_so == null)
							continue;
						try {
							J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
							J2ee.Javax.Ejb.EJBHome __result = _self.EJBHome;
							return __result;
						} finally {
							this._Servant_PostInvoke(_so);
						}
					}
				}
			}
		} // EJBHome

		public bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0) {
		while(true) {
			if (!this._Is_Local()) {
				Org.Omg.CORBA.Portable.InputStream _input = null;
				try {
					Org.Omg.CORBA.Portable.OutputStream _output = this._Request("isIdentical", true);
					// The other EJBObject is sent as an object reference, and the server's answer
					// is read as a CORBA boolean.
					J2ee.Javax.Ejb.EJBObjectHelper.Write(_output, arg0);
					_input = this._Invoke(_output);
					bool _result = _input.Read_Boolean();
					return _result;

				} catch (Org.Omg.CORBA.Portable.RemarshalException) {
					continue;
				} catch (Org.Omg.CORBA.Portable.ApplicationException _exception) {
					string _exception_id = _exception.GetId();
					throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _exception_id);
				} finally {
					this._ReleaseReply(_input);
				}
			} else {
				Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("isIdentical", _opsType);
				if (_so == null)
					continue;
				try {
					J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
					bool __result = _self.IsIdentical(arg0);
					return __result;
				} finally {
					this._Servant_PostInvoke(_so);
				}
			}
		}
	}	// IsIdentical

		public J2ee.Javax.Ejb.Handle handle { // _get_
			get {
				while(true) {
					if (!this._Is_Local()) {
						Org.Omg.CORBA.Portable.InputStream _input = null;
						try {
							// Same pattern as the other attribute reads, using the _get_handle
							// operation name and HandleHelper to read the reply.
							Org.Omg.CORBA.Portable.OutputStream _output = this._Request("_get_handle", true);
							_input = this._Invoke(_output);
							J2ee.Javax.Ejb.Handle _result = J2ee.Javax.Ejb.HandleHelper.Read(_input);
							return _result;

						} catch (Org.Omg.CORBA.Portable.RemarshalException) {
							continue;
						} catch (Org.Omg.CORBA.Portable.ApplicationException _exception) {
							string _exception_id = _exception.GetId();
							throw new Org.Omg.CORBA.UNKNOWN ("Unexpected User Exception: " + _exception_id);
						} finally {
							this._ReleaseReply(_input);
						}
					} else {
						Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_handle", _opsType);
						if (_so == null)
							continue;
						try {
							J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
							J2ee.Javax.Ejb.Handle __result = _self.handle;
							return __result;
						} finally {
							this._Servant_PostInvoke(_so);
						}
					}
				}
			}
		} // handle

		#endregion
	}

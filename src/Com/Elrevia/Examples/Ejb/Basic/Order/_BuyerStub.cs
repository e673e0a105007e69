/*
 * Client-side proxy for the Buyer interface, covering its order and line-item operations as well
 * as the inherited EJBObject operations. Every member runs the same retry loop. When the target is
 * not in-process, it marshals the arguments into a request named after the operation, invokes it
 * and unmarshals the reply. When the target is in-process, it obtains the servant through
 * _Servant_PreInvoke and calls it directly. A RemarshalException or a null servant sends control
 * back to the top of the loop, where _Is_Local is asked again. The static _opsType and _ids_list
 * are shared by all instances: one is passed to every local call, the other is returned by _Ids.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order{
	using System;
	using Org.Omg.CORBA;
	using Org.Omg.CORBA.Portable;
	using ApplicationException = Org.Omg.CORBA.Portable.ApplicationException;

	/// <summary>Generated from IDL interface </summary>

	[Serializable()]
	public class _BuyerStub:
		ObjectImpl,
		Com.Elrevia.Examples.Ejb.Basic.Order.Buyer,
		J2ee.Javax.Ejb.EJBObject
	{
		/// <summary>
		/// Lists the repository ids the stub answers to: Buyer first, then its EJBObject base. The
		/// first entry is the same string BuyerHelper.Id returns. The array returned is the shared
		/// static field itself, not a copy.
		/// </summary>
		public override string[] _Ids()
		{
			return _ids_list;
		}


		/// <summary>
		/// Remote path: _Request opens a "createOrder" request that expects a reply,
		/// OrderValueHelper writes the argument, and _Invoke sends it and waits. No result is read,
		/// but the reply stream is still kept in _input so the finally block can release it. If the
		/// failure comes before _Invoke returns, _input is still null, and null is what gets
		/// released.
		/// </summary>
		public void CreateOrder(Com.Elrevia.Examples.Ejb.Basic.Order.OrderValue arg0)
		{
			while(true)
			{
				// Locality is re-evaluated on every pass, so a retry can switch between the remote
				// and local paths.
				if(!_Is_Local())
				{
					InputStream _input = null;
					try
					{
						OutputStream _output = this._Request("createOrder", true);
						Com.Elrevia.Examples.Ejb.Basic.Order.OrderValueHelper.Write(_output, arg0);
						 _input = this._Invoke(_output);
						return;

					}
					catch (RemarshalException _ex)
					{
						// RemarshalException means the request must be sent again. The loop
						// restarts and builds a fresh request from the same argument.
						continue;
					}
					catch (ApplicationException _ax)
					{
						string _id = _ax.GetId();
						// No user exception is mapped for this operation, so any one that arrives
						// surfaces as UNKNOWN, carrying its repository id in the message.
						throw new UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						this._ReleaseReply(_input);
					}
				}
				else
				{
					// Local path: a null from _Servant_PreInvoke restarts the loop, which may then
					// take the remote path. The PostInvoke in finally runs only after a non-null
					// servant was obtained. This keeps each successful PreInvoke paired with
					// exactly one PostInvoke, even when the servant throws.
					ServantObject _so = _Servant_PreInvoke("createOrder",_opsType);
					if(_so == null) continue;
					try
					{
						// The servant is cast to BuyerOperations, the same type passed as _opsType
						// to _Servant_PreInvoke.
						Com.Elrevia.Examples.Ejb.Basic.Order.BuyerOperations _self = (Com.Elrevia.Examples.Ejb.Basic.Order.BuyerOperations) _so.servant;
						_self.CreateOrder(arg0);
						return;

					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		} // CreateOrder


		/// <summary>
		/// Same loop as CreateOrder. The LineItemValue argument is written with its own helper, and
		/// nothing is read back.
		/// </summary>
		public void CreateLineItem(Com.Elrevia.Examples.Ejb.Basic.Order.LineItemValue arg0)
		{
			while(true)
			{
				if(!_Is_Local())
				{
					InputStream _input = null;
					try
					{
						OutputStream _output = this._Request("createLineItem", true);
						Com.Elrevia.Examples.Ejb.Basic.Order.LineItemValueHelper.Write(_output, arg0);
						 _input = this._Invoke(_output);
						return;

					}
					catch (RemarshalException _ex)
					{
						continue;
					}
					catch (ApplicationException _ax)
					{
						string _id = _ax.GetId();
						throw new UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						this._ReleaseReply(_input);
					}
				}
				else
				{
					ServantObject _so = _Servant_PreInvoke("createLineItem",_opsType);
					if(_so == null) continue;
					try
					{
						Com.Elrevia.Examples.Ejb.Basic.Order.BuyerOperations _self = (Com.Elrevia.Examples.Ejb.Basic.Order.BuyerOperations) _so.servant;
						_self.CreateLineItem(arg0);
						return;

					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		} // CreateLineItem


		public void AttachLineItemToOrder(int arg0, int arg1)
		{
			while(true)
			{
				if(!_Is_Local())
				{
					InputStream _input = null;
					try
					{
						OutputStream _output = this._Request("attachLineItemToOrder", true);
						// arg0 and arg1 go out as two CORBA longs in parameter order. The
						// receiving side reads them back in that order, so swapping these writes
						// would swap the two values the servant sees.
						_output.Write_Long(arg0);
						_output.Write_Long(arg1);
						 _input = this._Invoke(_output);
						return;

					}
					catch (RemarshalException _ex)
					{
						continue;
					}
					catch (ApplicationException _ax)
					{
						string _id = _ax.GetId();
						throw new UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						this._ReleaseReply(_input);
					}
				}
				else
				{
					ServantObject _so = _Servant_PreInvoke("attachLineItemToOrder",_opsType);
					if(_so == null) continue;
					try
					{
						Com.Elrevia.Examples.Ejb.Basic.Order.BuyerOperations _self = (Com.Elrevia.Examples.Ejb.Basic.Order.BuyerOperations) _so.servant;
						_self.AttachLineItemToOrder(arg0, arg1);
						return;

					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		} // AttachLineItemToOrder


		public Com.Elrevia.Examples.Ejb.Basic.Order.OrderValue FindOrderByLastName(string arg0)
		{
			while(true)
			{
				if(!_Is_Local())
				{
					InputStream _input = null;
					try
					{
						OutputStream _output = this._Request("findOrderByLastName", true);
						// The string is sent as a boxed wide-string value through
						// WStringValueHelper, not as a plain CORBA string.
						WStringValueHelper.Write(_output, arg0);
						 _input = this._Invoke(_output);
						 // The reply body is decoded as one OrderValue, which becomes the method's
						 // result.
						 Com.Elrevia.Examples.Ejb.Basic.Order.OrderValue _result = Com.Elrevia.Examples.Ejb.Basic.Order.OrderValueHelper.Read(_input);
						 return _result;

					}
					catch (RemarshalException _ex)
					{
						continue;
					}
					catch (ApplicationException _ax)
					{
						string _id = _ax.GetId();
						throw new UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						this._ReleaseReply(_input);
					}
				}
				else
				{
					ServantObject _so = _Servant_PreInvoke("findOrderByLastName",_opsType);
					if(_so == null) continue;
					try
					{
						Com.Elrevia.Examples.Ejb.Basic.Order.BuyerOperations _self = (Com.Elrevia.Examples.Ejb.Basic.Order.BuyerOperations) _so.servant;
						 // On the local path, the servant's OrderValue is returned as is, with no
						 // marshalling step between caller and servant.
						 Com.Elrevia.Examples.Ejb.Basic.Order.OrderValue _result = _self.FindOrderByLastName(arg0);
						 return _result;

					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		} // FindOrderByLastName


		public J2ee.Java.Util.Collection FindOrdersWithoutLineItems()
		{
			while(true)
			{
				if(!_Is_Local())
				{
					InputStream _input = null;
					try
					{
						// The request carries no arguments. The reply body is decoded as a
						// Collection by CollectionHelper.
						OutputStream _output = this._Request("findOrdersWithoutLineItems", true);
						 _input = this._Invoke(_output);
						 J2ee.Java.Util.Collection _result = J2ee.Java.Util.CollectionHelper.Read(_input);
						 return _result;

					}
					catch (RemarshalException _ex)
					{
						continue;
					}
					catch (ApplicationException _ax)
					{
						string _id = _ax.GetId();
						throw new UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						this._ReleaseReply(_input);
					}
				}
				else
				{
					ServantObject _so = _Servant_PreInvoke("findOrdersWithoutLineItems",_opsType);
					if(_so == null) continue;
					try
					{
						Com.Elrevia.Examples.Ejb.Basic.Order.BuyerOperations _self = (Com.Elrevia.Examples.Ejb.Basic.Order.BuyerOperations) _so.servant;
						 J2ee.Java.Util.Collection _result = _self.FindOrdersWithoutLineItems();
						 return _result;

					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		} // FindOrdersWithoutLineItems


		public J2ee.Java.Util.Collection FindAllOrders()
		{
			while(true)
			{
				if(!_Is_Local())
				{
					InputStream _input = null;
					try
					{
						// Same shape as FindOrdersWithoutLineItems; only the operation name sent
						// and the servant method called differ.
						OutputStream _output = this._Request("findAllOrders", true);
						 _input = this._Invoke(_output);
						 J2ee.Java.Util.Collection _result = J2ee.Java.Util.CollectionHelper.Read(_input);
						 return _result;

					}
					catch (RemarshalException _ex)
					{
						continue;
					}
					catch (ApplicationException _ax)
					{
						string _id = _ax.GetId();
						throw new UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						this._ReleaseReply(_input);
					}
				}
				else
				{
					ServantObject _so = _Servant_PreInvoke("findAllOrders",_opsType);
					if(_so == null) continue;
					try
					{
						Com.Elrevia.Examples.Ejb.Basic.Order.BuyerOperations _self = (Com.Elrevia.Examples.Ejb.Basic.Order.BuyerOperations) _so.servant;
						 J2ee.Java.Util.Collection _result = _self.FindAllOrders();
						 return _result;

					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		} // FindAllOrders


		public J2ee.Java.Util.Collection FindLineItemsOrderedBy(string arg0, string arg1)
		{
			while(true)
			{
				if(!_Is_Local())
				{
					InputStream _input = null;
					try
					{
						// Both strings are written in parameter order, arg0 before arg1, matching
						// the order in which the servant method receives them.
						OutputStream _output = this._Request("findLineItemsOrderedBy", true);
						WStringValueHelper.Write(_output, arg0);
						WStringValueHelper.Write(_output, arg1);
						 _input = this._Invoke(_output);
						 J2ee.Java.Util.Collection _result = J2ee.Java.Util.CollectionHelper.Read(_input);
						 return _result;

					}
					catch (RemarshalException _ex)
					{
						continue;
					}
					catch (ApplicationException _ax)
					{
						string _id = _ax.GetId();
						throw new UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						this._ReleaseReply(_input);
					}
				}
				else
				{
					ServantObject _so = _Servant_PreInvoke("findLineItemsOrderedBy",_opsType);
					if(_so == null) continue;
					try
					{
						Com.Elrevia.Examples.Ejb.Basic.Order.BuyerOperations _self = (Com.Elrevia.Examples.Ejb.Basic.Order.BuyerOperations) _so.servant;
						 J2ee.Java.Util.Collection _result = _self.FindLineItemsOrderedBy(arg0, arg1);
						 return _result;

					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		} // FindLineItemsOrderedBy


		/// <summary>
		/// One string argument and a Collection result: the pattern of FindLineItemsOrderedBy with
		/// one argument fewer.
		/// </summary>
		public J2ee.Java.Util.Collection FindLineItemsByAddress(string arg0)
		{
			while(true)
			{
				if(!_Is_Local())
				{
					InputStream _input = null;
					try
					{
						OutputStream _output = this._Request("findLineItemsByAddress", true);
						WStringValueHelper.Write(_output, arg0);
						 _input = this._Invoke(_output);
						 J2ee.Java.Util.Collection _result = J2ee.Java.Util.CollectionHelper.Read(_input);
						 return _result;

					}
					catch (RemarshalException _ex)
					{
						continue;
					}
					catch (ApplicationException _ax)
					{
						string _id = _ax.GetId();
						throw new UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						this._ReleaseReply(_input);
					}
				}
				else
				{
					ServantObject _so = _Servant_PreInvoke("findLineItemsByAddress",_opsType);
					if(_so == null) continue;
					try
					{
						Com.Elrevia.Examples.Ejb.Basic.Order.BuyerOperations _self = (Com.Elrevia.Examples.Ejb.Basic.Order.BuyerOperations) _so.servant;
						 J2ee.Java.Util.Collection _result = _self.FindLineItemsByAddress(arg0);
						 return _result;

					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		} // FindLineItemsByAddress


		public J2ee.Java.Util.Collection FindAllLineItems()
		{
			while(true)
			{
				if(!_Is_Local())
				{
					InputStream _input = null;
					try
					{
						// No arguments are sent; the whole reply is read as one Collection.
						OutputStream _output = this._Request("findAllLineItems", true);
						 _input = this._Invoke(_output);
						 J2ee.Java.Util.Collection _result = J2ee.Java.Util.CollectionHelper.Read(_input);
						 return _result;

					}
					catch (RemarshalException _ex)
					{
						continue;
					}
					catch (ApplicationException _ax)
					{
						string _id = _ax.GetId();
						throw new UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						this._ReleaseReply(_input);
					}
				}
				else
				{
					ServantObject _so = _Servant_PreInvoke("findAllLineItems",_opsType);
					if(_so == null) continue;
					try
					{
						Com.Elrevia.Examples.Ejb.Basic.Order.BuyerOperations _self = (Com.Elrevia.Examples.Ejb.Basic.Order.BuyerOperations) _so.servant;
						 J2ee.Java.Util.Collection _result = _self.FindAllLineItems();
						 return _result;

					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		} // FindAllLineItems


		/// <summary>
		/// A void operation without arguments: success means only that _Invoke returned without
		/// throwing.
		/// </summary>
		public void RemoveAllOrders()
		{
			while(true)
			{
				if(!_Is_Local())
				{
					InputStream _input = null;
					try
					{
						OutputStream _output = this._Request("removeAllOrders", true);
						 _input = this._Invoke(_output);
						return;

					}
					catch (RemarshalException _ex)
					{
						continue;
					}
					catch (ApplicationException _ax)
					{
						string _id = _ax.GetId();
						throw new UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						this._ReleaseReply(_input);
					}
				}
				else
				{
					ServantObject _so = _Servant_PreInvoke("removeAllOrders",_opsType);
					if(_so == null) continue;
					try
					{
						Com.Elrevia.Examples.Ejb.Basic.Order.BuyerOperations _self = (Com.Elrevia.Examples.Ejb.Basic.Order.BuyerOperations) _so.servant;
						_self.RemoveAllOrders();
						return;

					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		} // RemoveAllOrders


		/// <summary>
		/// Each read of this property is a full call to the target, remote or local; no value is
		/// cached on the stub.
		/// </summary>
		public int totalLineItemQuantity
		{
			get
			{
				while(true)
				{
					if(!_Is_Local())
					{
						InputStream _input = null;
						try
						{
							// The attribute is read through an operation named "_get_" plus the
							// attribute name, the CORBA naming for attribute accessors, with no
							// arguments.
							OutputStream _output = this._Request("_get_totalLineItemQuantity", true);
							 _input = this._Invoke(_output);
							 // Read_Long reads a 32-bit CORBA long, which fits a C# int exactly.
							 int _result = _input.Read_Long();
							 return _result;

						}
						catch (RemarshalException _ex)
						{
							continue;
						}
						catch (ApplicationException _ax)
						{
							string _id = _ax.GetId();
							throw new UNKNOWN("Unexpected User Exception: " + _id);
						}
						finally
						{
							this._ReleaseReply(_input);
						}
					}
					else
					{
						ServantObject _so = _Servant_PreInvoke("_get_totalLineItemQuantity",_opsType);
						if(_so == null) continue;
						try
						{
							Com.Elrevia.Examples.Ejb.Basic.Order.BuyerOperations _self = (Com.Elrevia.Examples.Ejb.Basic.Order.BuyerOperations) _so.servant;
							 // The local path reads the attribute straight from the servant.
							 int _result = _self.totalLineItemQuantity;
							 return _result;

						}
						finally
						{
							_Servant_PostInvoke(_so);
						}
					}
				}

			} 
		} // totalLineItemQuantity


		public void Remove()
		{
			while(true)
			{
				if(!_Is_Local())
				{
					InputStream _input = null;
					try
					{
						OutputStream _output = this._Request("remove", true);
						 _input = this._Invoke(_output);
						return;

					}
					catch (RemarshalException _ex)
					{
						continue;
					}
					catch (ApplicationException _ax)
					{
						string _id = _ax.GetId();
						// Remove is the only member here that maps a user exception. When the
						// repository id matches RemoveExHelper's id, the exception is unmarshalled
						// from the reply stream and thrown. Any other id becomes UNKNOWN.
						if(_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
							throw J2ee.Javax.Ejb.RemoveExHelper.Read(_ax.GetInputStream());
						else
							throw new UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						this._ReleaseReply(_input);
					}
				}
				else
				{
					ServantObject _so = _Servant_PreInvoke("remove",_opsType);
					if(_so == null) continue;
					try
					{
						// The inherited EJBObject operations cast the servant to
						// EJBObjectOperations instead of BuyerOperations, while still passing
						// _opsType to _Servant_PreInvoke.
						J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
						_self.Remove();
						return;

					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		} // Remove


		public Org.Omg.CORBA.Any primaryKey
		{
			get
			{
				while(true)
				{
					if(!_Is_Local())
					{
						InputStream _input = null;
						try
						{
							OutputStream _output = this._Request("_get_primaryKey", true);
							 _input = this._Invoke(_output);
							 // The key comes back as an Any decoded by ObjectHelper, so the
							 // concrete key type is not known to this stub.
							 Org.Omg.CORBA.Any _result = J2ee.Java.Lang.ObjectHelper.Read(_input);
							 return _result;

						}
						catch (RemarshalException _ex)
						{
							continue;
						}
						catch (ApplicationException _ax)
						{
							string _id = _ax.GetId();
							throw new UNKNOWN("Unexpected User Exception: " + _id);
						}
						finally
						{
							this._ReleaseReply(_input);
						}
					}
					else
					{
						ServantObject _so = _Servant_PreInvoke("_get_primaryKey",_opsType);
						if(_so == null) continue;
						try
						{
							J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
							 Org.Omg.CORBA.Any _result = _self.primaryKey;
							 return _result;

						}
						finally
						{
							_Servant_PostInvoke(_so);
						}
					}
				}

			} 
		} // primaryKey


		public J2ee.Javax.Ejb.EJBHome EJBHome
		{
			get
			{
				while(true)
				{
					if(!_Is_Local())
					{
						InputStream _input = null;
						try
						{
							OutputStream _output = this._Request("_get_EJBHome", true);
							 _input = this._Invoke(_output);
							 // EJBHomeHelper decodes the reply into an EJBHome reference.
							 J2ee.Javax.Ejb.EJBHome _result = J2ee.Javax.Ejb.EJBHomeHelper.Read(_input);
							 return _result;

						}
						catch (RemarshalException _ex)
						{
							continue;
						}
						catch (ApplicationException _ax)
						{
							string _id = _ax.GetId();
							throw new UNKNOWN("Unexpected User Exception: " + _id);
						}
						finally
						{
							this._ReleaseReply(_input);
						}
					}
					else
					{
						ServantObject _so = _Servant_PreInvoke("_get_EJBHome",_opsType);
						if(_so == null) continue;
						try
						{
							J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
							 J2ee.Javax.Ejb.EJBHome _result = _self.EJBHome;
							 return _result;

						}
						finally
						{
							_Servant_PostInvoke(_so);
						}
					}
				}

			} 
		} // EJBHome


		public bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0)
		{
			while(true)
			{
				if(!_Is_Local())
				{
					InputStream _input = null;
					try
					{
						OutputStream _output = this._Request("isIdentical", true);
						// The other object is marshalled as an EJBObject reference, and the answer
						// is a single boolean read from the reply.
						J2ee.Javax.Ejb.EJBObjectHelper.Write(_output, arg0);
						 _input = this._Invoke(_output);
						 bool _result = _input.Read_Boolean();
						 return _result;

					}
					catch (RemarshalException _ex)
					{
						continue;
					}
					catch (ApplicationException _ax)
					{
						string _id = _ax.GetId();
						throw new UNKNOWN("Unexpected User Exception: " + _id);
					}
					finally
					{
						this._ReleaseReply(_input);
					}
				}
				else
				{
					ServantObject _so = _Servant_PreInvoke("isIdentical",_opsType);
					if(_so == null) continue;
					try
					{
						J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
						 // Locally, the comparison is done entirely by the servant.
						 bool _result = _self.IsIdentical(arg0);
						 return _result;

					}
					finally
					{
						_Servant_PostInvoke(_so);
					}
				}
			}
		} // IsIdentical


		public J2ee.Javax.Ejb.Handle handle
		{
			get
			{
				while(true)
				{
					if(!_Is_Local())
					{
						InputStream _input = null;
						try
						{
							OutputStream _output = this._Request("_get_handle", true);
							 _input = this._Invoke(_output);
							 // HandleHelper decodes the reply into a Handle; the local path below
							 // returns the servant's Handle directly.
							 J2ee.Javax.Ejb.Handle _result = J2ee.Javax.Ejb.HandleHelper.Read(_input);
							 return _result;

						}
						catch (RemarshalException _ex)
						{
							continue;
						}
						catch (ApplicationException _ax)
						{
							string _id = _ax.GetId();
							throw new UNKNOWN("Unexpected User Exception: " + _id);
						}
						finally
						{
							this._ReleaseReply(_input);
						}
					}
					else
					{
						ServantObject _so = _Servant_PreInvoke("_get_handle",_opsType);
						if(_so == null) continue;
						try
						{
							J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
							 J2ee.Javax.Ejb.Handle _result = _self.handle;
							 return _result;

						}
						finally
						{
							_Servant_PostInvoke(_so);
						}
					}
				}

			} 
		} // handle


		// Constructors
		public _BuyerStub()
		{
		}


		// Ids for this class
		private static string[] _ids_list =
		{
			"RMI:com.elrevia.examples.ejb.order.Buyer:0000000000000000",
			"RMI:javax.ejb.EJBObject:0000000000000000"
		};

		/// <summary>
		/// Passed to every _Servant_PreInvoke call as the expected servant type, including the
		/// calls for the inherited EJBObject operations.
		/// </summary>
		private static System.Type _opsType = typeof(BuyerOperations);
	} // class _BuyerStub

} // Com.Elrevia.Examples.Ejb.Basic.Order

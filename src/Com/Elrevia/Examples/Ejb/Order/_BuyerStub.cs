/*
 * Acts as the client-side proxy for the Buyer remote interface. Every operation either marshals
 * its arguments into a CORBA request and unmarshals the reply, or calls the servant directly when
 * the object is served in the same process. Each member runs the same loop: _Is_Local picks the
 * path, and a RemarshalException on the remote path or a null ServantObject on the local path
 * restarts it. On the remote path, every user exception becomes UNKNOWN, except RemoveEx raised by
 * Remove. Buyer members cast the local servant to BuyerOperations, the inherited EJB object
 * members cast it to EJBObjectOperations, and all of them share the static _ids_list and _opsType.
 */
namespace Com.Elrevia.Examples.Ejb.Order {
  using System;

  /// <summary>
  /// Inherits ObjectImpl, whose delegate carries the link to the target object; BuyerHelper.Narrow
  /// installs that delegate with _Set_Delegate after creating the stub.
  /// </summary>
  [System.Serializable]
  public class _BuyerStub : Org.Omg.CORBA.Portable.ObjectImpl , Buyer {
    /// <summary>
    /// Returns the shared static array itself, not a copy, so a caller that writes into it changes
    /// the ids seen by every stub.
    /// </summary>
    public override string[] _Ids()
    {
      return _ids_list;
    }

    public void CreateOrder(OrderValue arg0) {
      // The loop repeats only when the request must be rebuilt or the local servant is
      // unavailable; every other outcome returns or throws.
      while(true) {
        // _Is_Local is checked again on each pass, so a retry can move between the remote and the
        // in-process path.
        if(!(this._Is_Local())) {
          Org.Omg.CORBA.Portable.InputStream _in = null;
          try {
            // Passing true asks for a reply, which makes this a two-way call whose outcome _Invoke
            // reports.
            Org.Omg.CORBA.Portable.OutputStream _out = this._Request("createOrder", true);
            // The servant side must read the arguments in this same order and encoding, here a
            // single OrderValue written by OrderValueHelper.
            OrderValueHelper.Write(_out,arg0);
            // The method returns void, so nothing is read from the reply; _in is kept only so that
            // finally can release it.
            _in = this._Invoke(_out);
            return;
          } catch(Org.Omg.CORBA.Portable.RemarshalException _rx) {
            // RemarshalException means the ORB wants the request sent again, for example after a
            // location forward, so continue builds a fresh request with _Request.
            continue;
          } catch(Org.Omg.CORBA.Portable.ApplicationException _ax) {
            string _id = _ax.GetId();
            // No user exception is expected from createOrder, so any user exception is turned into
            // the system exception UNKNOWN, with its repository id in the message.
            throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id );
          } finally {
            // Runs on every exit, including a retry; _in is still null if the failure came before
            // a reply arrived.
            this._ReleaseReply(_in);
          }
        } else {
          // _opsType is passed as the type the servant must implement; a null result means the
          // servant can't be used now, and the loop tries again.
          Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("createOrder", _opsType );
          if(_so == null) continue;
          BuyerOperations _self = (BuyerOperations) _so.servant;
          try {
            // Exceptions from the servant reach the caller unchanged, because the local path has
            // no conversion to UNKNOWN.
            _self.CreateOrder( arg0);
          } finally {
            // Every ServantObject obtained from _Servant_PreInvoke is handed back here, and the
            // finally block does this even when the servant throws.
            this._Servant_PostInvoke(_so);
          }
          return;
        }
      }
    }

    public void CreateLineItem(LineItemValue arg0) {
      while(true) {
        if(!(this._Is_Local())) {
          Org.Omg.CORBA.Portable.InputStream _in = null;
          try {
            Org.Omg.CORBA.Portable.OutputStream _out = this._Request("createLineItem", true);
            // Same sequence as CreateOrder, except that the single argument is encoded by
            // LineItemValueHelper.
            LineItemValueHelper.Write(_out,arg0);
            _in = this._Invoke(_out);
            return;
          } catch(Org.Omg.CORBA.Portable.RemarshalException _rx) {
            continue;
          } catch(Org.Omg.CORBA.Portable.ApplicationException _ax) {
            string _id = _ax.GetId();
            throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id );
          } finally {
            this._ReleaseReply(_in);
          }
        } else {
          Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("createLineItem", _opsType );
          if(_so == null) continue;
          BuyerOperations _self = (BuyerOperations) _so.servant;
          try {
            _self.CreateLineItem( arg0);
          } finally {
            this._Servant_PostInvoke(_so);
          }
          return;
        }
      }
    }

    public void AttachLineItemToOrder(int arg0, int arg1) {
      while(true) {
        if(!(this._Is_Local())) {
          Org.Omg.CORBA.Portable.InputStream _in = null;
          try {
            Org.Omg.CORBA.Portable.OutputStream _out = this._Request("attachLineItemToOrder", true);
            // Both ints go out as 32-bit CORBA longs, first arg0 and then arg1; swapping these two
            // writes would swap the values the server receives.
            _out.Write_Long(arg0);
            _out.Write_Long(arg1);
            _in = this._Invoke(_out);
            return;
          } catch(Org.Omg.CORBA.Portable.RemarshalException _rx) {
            continue;
          } catch(Org.Omg.CORBA.Portable.ApplicationException _ax) {
            string _id = _ax.GetId();
            throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id );
          } finally {
            this._ReleaseReply(_in);
          }
        } else {
          Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("attachLineItemToOrder", _opsType );
          if(_so == null) continue;
          BuyerOperations _self = (BuyerOperations) _so.servant;
          try {
            _self.AttachLineItemToOrder( arg0,  arg1);
          } finally {
            this._Servant_PostInvoke(_so);
          }
          return;
        }
      }
    }

    public OrderValue FindOrderByLastName(string arg0) {
      while(true) {
        if(!(this._Is_Local())) {
          Org.Omg.CORBA.Portable.InputStream _in = null;
          try {
            Org.Omg.CORBA.Portable.OutputStream _out = this._Request("findOrderByLastName", true);
            // The string is sent through WStringValueHelper, the boxed wide-string encoding, not a
            // plain string write.
            Org.Omg.CORBA.WStringValueHelper.Write(_out,arg0);
            _in = this._Invoke(_out);
            // The result must be read from _in before finally releases the reply.
            OrderValue _result = OrderValueHelper.Read(_in);
            return _result;
          } catch(Org.Omg.CORBA.Portable.RemarshalException _rx) {
            continue;
          } catch(Org.Omg.CORBA.Portable.ApplicationException _ax) {
            string _id = _ax.GetId();
            throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id );
          } finally {
            this._ReleaseReply(_in);
          }
        } else {
          Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("findOrderByLastName", _opsType );
          if(_so == null) continue;
          BuyerOperations _self = (BuyerOperations) _so.servant;
          try {
            // The return sits inside try, so _Servant_PostInvoke still runs after the servant's
            // value is obtained.
            return _self.FindOrderByLastName( arg0);
          } finally {
            this._Servant_PostInvoke(_so);
          }
        }
      }
    }

    public J2ee.Java.Util.Collection FindOrdersWithoutLineItems() {
      while(true) {
        if(!(this._Is_Local())) {
          Org.Omg.CORBA.Portable.InputStream _in = null;
          try {
            // No arguments are written; the request carries only the operation name.
            Org.Omg.CORBA.Portable.OutputStream _out = this._Request("findOrdersWithoutLineItems", true);
            _in = this._Invoke(_out);
            // The reply body is decoded as a Collection by CollectionHelper.
            J2ee.Java.Util.Collection _result = J2ee.Java.Util.CollectionHelper.Read(_in);
            return _result;
          } catch(Org.Omg.CORBA.Portable.RemarshalException _rx) {
            continue;
          } catch(Org.Omg.CORBA.Portable.ApplicationException _ax) {
            string _id = _ax.GetId();
            throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id );
          } finally {
            this._ReleaseReply(_in);
          }
        } else {
          Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("findOrdersWithoutLineItems", _opsType );
          if(_so == null) continue;
          BuyerOperations _self = (BuyerOperations) _so.servant;
          try {
            return _self.FindOrdersWithoutLineItems();
          } finally {
            this._Servant_PostInvoke(_so);
          }
        }
      }
    }

    public J2ee.Java.Util.Collection FindAllOrders() {
      while(true) {
        if(!(this._Is_Local())) {
          Org.Omg.CORBA.Portable.InputStream _in = null;
          try {
            // Same shape as FindOrdersWithoutLineItems: no arguments, and a Collection in the
            // reply.
            Org.Omg.CORBA.Portable.OutputStream _out = this._Request("findAllOrders", true);
            _in = this._Invoke(_out);
            J2ee.Java.Util.Collection _result = J2ee.Java.Util.CollectionHelper.Read(_in);
            return _result;
          } catch(Org.Omg.CORBA.Portable.RemarshalException _rx) {
            continue;
          } catch(Org.Omg.CORBA.Portable.ApplicationException _ax) {
            string _id = _ax.GetId();
            throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id );
          } finally {
            this._ReleaseReply(_in);
          }
        } else {
          Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("findAllOrders", _opsType );
          if(_so == null) continue;
          BuyerOperations _self = (BuyerOperations) _so.servant;
          try {
            return _self.FindAllOrders();
          } finally {
            this._Servant_PostInvoke(_so);
          }
        }
      }
    }

    public J2ee.Java.Util.Collection FindLineItemsOrderedBy(string arg0, string arg1) {
      while(true) {
        if(!(this._Is_Local())) {
          Org.Omg.CORBA.Portable.InputStream _in = null;
          try {
            Org.Omg.CORBA.Portable.OutputStream _out = this._Request("findLineItemsOrderedBy", true);
            // arg0 is written before arg1, and the server reads them in that order.
            Org.Omg.CORBA.WStringValueHelper.Write(_out,arg0);
            Org.Omg.CORBA.WStringValueHelper.Write(_out,arg1);
            _in = this._Invoke(_out);
            J2ee.Java.Util.Collection _result = J2ee.Java.Util.CollectionHelper.Read(_in);
            return _result;
          } catch(Org.Omg.CORBA.Portable.RemarshalException _rx) {
            continue;
          } catch(Org.Omg.CORBA.Portable.ApplicationException _ax) {
            string _id = _ax.GetId();
            throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id );
          } finally {
            this._ReleaseReply(_in);
          }
        } else {
          Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("findLineItemsOrderedBy", _opsType );
          if(_so == null) continue;
          BuyerOperations _self = (BuyerOperations) _so.servant;
          try {
            return _self.FindLineItemsOrderedBy( arg0,  arg1);
          } finally {
            this._Servant_PostInvoke(_so);
          }
        }
      }
    }

    public J2ee.Java.Util.Collection FindLineItemsByAddress(string arg0) {
      while(true) {
        if(!(this._Is_Local())) {
          Org.Omg.CORBA.Portable.InputStream _in = null;
          try {
            Org.Omg.CORBA.Portable.OutputStream _out = this._Request("findLineItemsByAddress", true);
            // The single string argument uses the same wide-string value encoding as the other
            // finder methods.
            Org.Omg.CORBA.WStringValueHelper.Write(_out,arg0);
            _in = this._Invoke(_out);
            J2ee.Java.Util.Collection _result = J2ee.Java.Util.CollectionHelper.Read(_in);
            return _result;
          } catch(Org.Omg.CORBA.Portable.RemarshalException _rx) {
            continue;
          } catch(Org.Omg.CORBA.Portable.ApplicationException _ax) {
            string _id = _ax.GetId();
            throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id );
          } finally {
            this._ReleaseReply(_in);
          }
        } else {
          Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("findLineItemsByAddress", _opsType );
          if(_so == null) continue;
          BuyerOperations _self = (BuyerOperations) _so.servant;
          try {
            return _self.FindLineItemsByAddress( arg0);
          } finally {
            this._Servant_PostInvoke(_so);
          }
        }
      }
    }

    public J2ee.Java.Util.Collection FindAllLineItems() {
      while(true) {
        if(!(this._Is_Local())) {
          Org.Omg.CORBA.Portable.InputStream _in = null;
          try {
            // No arguments are written, and the reply is a Collection.
            Org.Omg.CORBA.Portable.OutputStream _out = this._Request("findAllLineItems", true);
            _in = this._Invoke(_out);
            J2ee.Java.Util.Collection _result = J2ee.Java.Util.CollectionHelper.Read(_in);
            return _result;
          } catch(Org.Omg.CORBA.Portable.RemarshalException _rx) {
            continue;
          } catch(Org.Omg.CORBA.Portable.ApplicationException _ax) {
            string _id = _ax.GetId();
            throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id );
          } finally {
            this._ReleaseReply(_in);
          }
        } else {
          Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("findAllLineItems", _opsType );
          if(_so == null) continue;
          BuyerOperations _self = (BuyerOperations) _so.servant;
          try {
            return _self.FindAllLineItems();
          } finally {
            this._Servant_PostInvoke(_so);
          }
        }
      }
    }

    public J2ee.Java.Util.Hashtable FindOrderedProductNamesAndQuantitiesBy(string arg0, string arg1) {
      while(true) {
        if(!(this._Is_Local())) {
          Org.Omg.CORBA.Portable.InputStream _in = null;
          try {
            Org.Omg.CORBA.Portable.OutputStream _out = this._Request("findOrderedProductNamesAndQuantitiesBy", true);
            Org.Omg.CORBA.WStringValueHelper.Write(_out,arg0);
            Org.Omg.CORBA.WStringValueHelper.Write(_out,arg1);
            _in = this._Invoke(_out);
            // This finder's reply is decoded as a Hashtable by HashtableHelper, unlike the
            // Collection results of the other finders.
            J2ee.Java.Util.Hashtable _result = J2ee.Java.Util.HashtableHelper.Read(_in);
            return _result;
          } catch(Org.Omg.CORBA.Portable.RemarshalException _rx) {
            continue;
          } catch(Org.Omg.CORBA.Portable.ApplicationException _ax) {
            string _id = _ax.GetId();
            throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id );
          } finally {
            this._ReleaseReply(_in);
          }
        } else {
          Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("findOrderedProductNamesAndQuantitiesBy", _opsType );
          if(_so == null) continue;
          BuyerOperations _self = (BuyerOperations) _so.servant;
          try {
            return _self.FindOrderedProductNamesAndQuantitiesBy( arg0,  arg1);
          } finally {
            this._Servant_PostInvoke(_so);
          }
        }
      }
    }

    public void RemoveAllOrders() {
      while(true) {
        if(!(this._Is_Local())) {
          Org.Omg.CORBA.Portable.InputStream _in = null;
          try {
            Org.Omg.CORBA.Portable.OutputStream _out = this._Request("removeAllOrders", true);
            // Nothing is read from the reply; a normal return means the server finished the
            // operation.
            _in = this._Invoke(_out);
            return;
          } catch(Org.Omg.CORBA.Portable.RemarshalException _rx) {
            continue;
          } catch(Org.Omg.CORBA.Portable.ApplicationException _ax) {
            string _id = _ax.GetId();
            throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id );
          } finally {
            this._ReleaseReply(_in);
          }
        } else {
          Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("removeAllOrders", _opsType );
          if(_so == null) continue;
          BuyerOperations _self = (BuyerOperations) _so.servant;
          try {
            _self.RemoveAllOrders();
          } finally {
            this._Servant_PostInvoke(_so);
          }
          return;
        }
      }
    }

    public int totalLineItemQuantity
    {
      get
      {
        while(true) {
          if(!(this._Is_Local())) {
            Org.Omg.CORBA.Portable.InputStream _in = null;
            try {
              // An attribute read travels as an operation named _get_ plus the attribute name, and
              // its reply holds one CORBA long.
              Org.Omg.CORBA.Portable.OutputStream _out = this._Request("_get_totalLineItemQuantity", true);
              _in = this._Invoke(_out);
              int _result = _in.Read_Long();
              return _result;
            } catch(Org.Omg.CORBA.Portable.RemarshalException _rx) {
              continue;
            } catch(Org.Omg.CORBA.Portable.ApplicationException _ax) {
              string _id = _ax.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id );
            } finally {
              this._ReleaseReply(_in);
            }
          } else {
            Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_get_totalLineItemQuantity", _opsType );
            if(_so == null) continue;
            BuyerOperations _self = (BuyerOperations) _so.servant;
            try {
              // Reads the servant's property directly, with no marshalling on this path.
              return _self.totalLineItemQuantity;
            } finally {
              this._Servant_PostInvoke(_so);
            }
          }
        }
      }
    }

    public void Remove() {
      while(true) {
        if(!(this._Is_Local())) {
          Org.Omg.CORBA.Portable.InputStream _in = null;
          try {
            Org.Omg.CORBA.Portable.OutputStream _out = this._Request("remove", true);
            _in = this._Invoke(_out);
            return;
          } catch(Org.Omg.CORBA.Portable.RemarshalException _rx) {
            continue;
          } catch(Org.Omg.CORBA.Portable.ApplicationException _ax) {
            string _id = _ax.GetId();
            // This is the only member that maps a user exception: when the id matches RemoveEx,
            // the exception body is read from the ApplicationException's stream and thrown, while
            // any other id still becomes UNKNOWN.
            if (_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id()))
              throw J2ee.Javax.Ejb.RemoveExHelper.Read(_ax.GetInputStream());
            else
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id );
          } finally {
            this._ReleaseReply(_in);
          }
        } else {
          Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("remove", _opsType );
          if(_so == null) continue;
          // remove belongs to the EJB object interface, so the servant is cast to
          // EJBObjectOperations; a servant lacking that interface makes the cast throw
          // InvalidCastException.
          J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
          try {
            _self.Remove();
          } finally {
            this._Servant_PostInvoke(_so);
          }
          return;
        }
      }
    }

    public Org.Omg.CORBA.Any primaryKey
    {
      get
      {
        while(true) {
          if(!(this._Is_Local())) {
            Org.Omg.CORBA.Portable.InputStream _in = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _out = this._Request("_get_primaryKey", true);
              _in = this._Invoke(_out);
              // The primary key comes back as an Any, decoded by ObjectHelper.
              Org.Omg.CORBA.Any _result = J2ee.Java.Lang.ObjectHelper.Read(_in);
              return _result;
            } catch(Org.Omg.CORBA.Portable.RemarshalException _rx) {
              continue;
            } catch(Org.Omg.CORBA.Portable.ApplicationException _ax) {
              string _id = _ax.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id );
            } finally {
              this._ReleaseReply(_in);
            }
          } else {
            Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_get_primaryKey", _opsType );
            if(_so == null) continue;
            // The attribute is read from the EJB object side of the servant, just as in Remove.
            J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
            try {
              return _self.primaryKey;
            } finally {
              this._Servant_PostInvoke(_so);
            }
          }
        }
      }
    }

    public J2ee.Javax.Ejb.EJBHome EJBHome
    {
      get
      {
        while(true) {
          if(!(this._Is_Local())) {
            Org.Omg.CORBA.Portable.InputStream _in = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _out = this._Request("_get_EJBHome", true);
              _in = this._Invoke(_out);
              // The home reference is decoded by EJBHomeHelper from the reply.
              J2ee.Javax.Ejb.EJBHome _result = J2ee.Javax.Ejb.EJBHomeHelper.Read(_in);
              return _result;
            } catch(Org.Omg.CORBA.Portable.RemarshalException _rx) {
              continue;
            } catch(Org.Omg.CORBA.Portable.ApplicationException _ax) {
              string _id = _ax.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id );
            } finally {
              this._ReleaseReply(_in);
            }
          } else {
            Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_get_EJBHome", _opsType );
            if(_so == null) continue;
            J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
            try {
              return _self.EJBHome;
            } finally {
              this._Servant_PostInvoke(_so);
            }
          }
        }
      }
    }

    public bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0) {
      while(true) {
        if(!(this._Is_Local())) {
          Org.Omg.CORBA.Portable.InputStream _in = null;
          try {
            Org.Omg.CORBA.Portable.OutputStream _out = this._Request("isIdentical", true);
            // The other EJB object reference is written with EJBObjectHelper so that the server
            // can compare it with this object.
            J2ee.Javax.Ejb.EJBObjectHelper.Write(_out,arg0);
            _in = this._Invoke(_out);
            // The reply holds one CORBA boolean, which is returned as is.
            bool _result = _in.Read_Boolean();
            return _result;
          } catch(Org.Omg.CORBA.Portable.RemarshalException _rx) {
            continue;
          } catch(Org.Omg.CORBA.Portable.ApplicationException _ax) {
            string _id = _ax.GetId();
            throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id );
          } finally {
            this._ReleaseReply(_in);
          }
        } else {
          Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("isIdentical", _opsType );
          if(_so == null) continue;
          J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
          try {
            return _self.IsIdentical( arg0);
          } finally {
            this._Servant_PostInvoke(_so);
          }
        }
      }
    }

    public J2ee.Javax.Ejb.Handle handle
    {
      get
      {
        while(true) {
          if(!(this._Is_Local())) {
            Org.Omg.CORBA.Portable.InputStream _in = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _out = this._Request("_get_handle", true);
              _in = this._Invoke(_out);
              // The handle is decoded by HandleHelper from the reply.
              J2ee.Javax.Ejb.Handle _result = J2ee.Javax.Ejb.HandleHelper.Read(_in);
              return _result;
            } catch(Org.Omg.CORBA.Portable.RemarshalException _rx) {
              continue;
            } catch(Org.Omg.CORBA.Portable.ApplicationException _ax) {
              string _id = _ax.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id );
            } finally {
              this._ReleaseReply(_in);
            }
          } else {
            Org.Omg.CORBA.Portable.ServantObject _so = this._Servant_PreInvoke("_get_handle", _opsType );
            if(_so == null) continue;
            J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations) _so.servant;
            try {
              // Returns the servant's handle property directly; PostInvoke still follows in
              // finally.
              return _self.handle;
            } finally {
              this._Servant_PostInvoke(_so);
            }
          }
        }
      }
    }

    /// <summary>
    /// Lists the Buyer id first, then the EJBObject id; the first entry is the same string that
    /// BuyerHelper.Id returns.
    /// </summary>
    private static string[] _ids_list = new string[]
    {
      "RMI:com.elrevia.examples.ejb.order.Buyer:0000000000000000",
      "RMI:javax.ejb.EJBObject:0000000000000000"
    };

    /// <summary>
    /// Passed to every _Servant_PreInvoke call, including those of the EJB object members, so the
    /// local servant is always requested as BuyerOperations even where the member then casts it to
    /// EJBObjectOperations.
    /// </summary>
    private static System.Type _opsType = typeof(BuyerOperations);
  }
}

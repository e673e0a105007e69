/*
 * Server-side skeleton for a buyer bean object that dispatches ORB requests by operation name
 * through a static table. A static constructor fills operationMap once with one stateless command
 * object per operation name. _Invoke looks up the name, and the command calls the matching private
 * _invoke_ method on the servant it is given. Each _invoke_ method reads its arguments from the
 * input stream in wire order, calls an abstract member supplied by a subclass such as BuyerPOATie,
 * then writes the result into a reply stream from the response handler. Only remove turns a
 * declared exception into an exception reply; anything else thrown propagates out of _Invoke.
 */
namespace Com.Elrevia.Examples.Ejb.Basic.Order
{
	[System.Serializable]
	public abstract class BuyerPOA : Org.Omg.PortableServer.Servant, BuyerOperations, J2ee.Javax.Ejb.EJBObjectOperations, Org.Omg.CORBA.Portable.InvokeHandler
	{
		public abstract void CreateOrder(OrderValue arg0);

		public abstract void CreateLineItem(LineItemValue arg0);

		public abstract void AttachLineItemToOrder(int arg0, int arg1);

		public abstract OrderValue FindOrderByLastName(string arg0);

		public abstract J2ee.Java.Util.Collection FindOrdersWithoutLineItems();

		public abstract J2ee.Java.Util.Collection FindAllOrders();

		public abstract J2ee.Java.Util.Collection FindLineItemsOrderedBy(string arg0, string arg1);

		public abstract J2ee.Java.Util.Collection FindLineItemsByAddress(string arg0);

		public abstract J2ee.Java.Util.Collection FindAllLineItems();

		public abstract void RemoveAllOrders();

		public abstract int totalLineItemQuantity
		{
			get;
		}

		public abstract void Remove();

		public abstract Org.Omg.CORBA.Any primaryKey
		{
			get;
		}

		public abstract J2ee.Javax.Ejb.EJBHome EJBHome
		{
			get;
		}

		public abstract bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0);

		public abstract J2ee.Javax.Ejb.Handle handle
		{
			get;
		}

		/// <summary>
		/// Narrows the generic reference from the base Servant to the Buyer interface; the overload
		/// taking an ORB passes it through to _This_Object.
		/// </summary>
		public virtual Buyer _This()
		{
			return BuyerHelper.Narrow(_This_Object());
		}

		public virtual Buyer _This(Org.Omg.CORBA.ORB orb)
		{
			return BuyerHelper.Narrow(_This_Object(orb));
		}

		/// <summary>
		/// Repository IDs for this servant, the bean interface first and the base EJBObject
		/// interface second; one array is shared by all instances.
		/// </summary>
		private static string[] _ids_list = new string[]{"RMI:com.elrevia.examples.ejb.order.Buyer:0000000000000000" , "RMI:javax.ejb.EJBObject:0000000000000000"};

      /// <summary>
      /// Both arguments are ignored and the same static array is returned every time.
      /// </summary>
      public override string[] _All_Interfaces(Org.Omg.PortableServer.POA poa, byte[] objectId)
		{
			return _ids_list;
		}

      /// <summary>
      /// Command type for table dispatch. Each subclass holds no state and forwards to one private
      /// _invoke_ method on the target passed in, so a single instance per operation serves every
      /// servant. Because the subclasses are nested, they may call the private methods of BuyerPOA.
      /// </summary>
      abstract private class AbstractOperation
		{
            abstract public Org.Omg.CORBA.Portable.OutputStream Invoke(BuyerPOA target, Org.Omg.CORBA.Portable.InputStream input, Org.Omg.CORBA.Portable.ResponseHandler handler);
		}

      /// <summary>
      /// Handles "createOrder"; the remaining subclasses follow the same one-line pattern, and each
      /// is bound to exactly one name in the static constructor.
      /// </summary>
      private sealed class Operation_CreateOrder : AbstractOperation
		{
            public override Org.Omg.CORBA.Portable.OutputStream Invoke(BuyerPOA target, Org.Omg.CORBA.Portable.InputStream input, Org.Omg.CORBA.Portable.ResponseHandler handler)
			{
				return target._invoke_createOrder(input, handler);
			}
		}

      private sealed class Operation_CreateLineItem : AbstractOperation
		{
            public override Org.Omg.CORBA.Portable.OutputStream Invoke(BuyerPOA target, Org.Omg.CORBA.Portable.InputStream input, Org.Omg.CORBA.Portable.ResponseHandler handler)
			{
				return target._invoke_createLineItem(input, handler);
			}
		}

      private sealed class Operation_AttachLineItemToOrder : AbstractOperation
		{
            public override Org.Omg.CORBA.Portable.OutputStream Invoke(BuyerPOA target, Org.Omg.CORBA.Portable.InputStream input, Org.Omg.CORBA.Portable.ResponseHandler handler)
			{
				return target._invoke_attachLineItemToOrder(input, handler);
			}
		}

      private sealed class Operation_FindOrderByLastName : AbstractOperation
		{
            public override Org.Omg.CORBA.Portable.OutputStream Invoke(BuyerPOA target, Org.Omg.CORBA.Portable.InputStream input, Org.Omg.CORBA.Portable.ResponseHandler handler)
			{
				return target._invoke_findOrderByLastName(input, handler);
			}
		}

      private sealed class Operation_FindOrdersWithoutLineItems : AbstractOperation
		{
            public override Org.Omg.CORBA.Portable.OutputStream Invoke(BuyerPOA target, Org.Omg.CORBA.Portable.InputStream input, Org.Omg.CORBA.Portable.ResponseHandler handler)
			{
				return target._invoke_findOrdersWithoutLineItems(input, handler);
			}
		}

      private sealed class Operation_FindAllOrders : AbstractOperation
		{
            public override Org.Omg.CORBA.Portable.OutputStream Invoke(BuyerPOA target, Org.Omg.CORBA.Portable.InputStream input, Org.Omg.CORBA.Portable.ResponseHandler handler)
			{
				return target._invoke_findAllOrders(input, handler);
			}
		}

      private sealed class Operation_FindLineItemsOrderedBy : AbstractOperation
		{
            public override Org.Omg.CORBA.Portable.OutputStream Invoke(BuyerPOA target, Org.Omg.CORBA.Portable.InputStream input, Org.Omg.CORBA.Portable.ResponseHandler handler)
			{
				return target._invoke_findLineItemsOrderedBy(input, handler);
			}
		}

      private sealed class Operation_FindLineItemsByAddress : AbstractOperation
		{
            public override Org.Omg.CORBA.Portable.OutputStream Invoke(BuyerPOA target, Org.Omg.CORBA.Portable.InputStream input, Org.Omg.CORBA.Portable.ResponseHandler handler)
			{
				return target._invoke_findLineItemsByAddress(input, handler);
			}
		}

      private sealed class Operation_FindAllLineItems : AbstractOperation
		{
            public override Org.Omg.CORBA.Portable.OutputStream Invoke(BuyerPOA target, Org.Omg.CORBA.Portable.InputStream input, Org.Omg.CORBA.Portable.ResponseHandler handler)
			{
				return target._invoke_findAllLineItems(input, handler);
			}
		}

      private sealed class Operation_RemoveAllOrders : AbstractOperation
		{
            public override Org.Omg.CORBA.Portable.OutputStream Invoke(BuyerPOA target, Org.Omg.CORBA.Portable.InputStream input, Org.Omg.CORBA.Portable.ResponseHandler handler)
			{
				return target._invoke_removeAllOrders(input, handler);
			}
		}

      /// <summary>
      /// The _get_ prefix marks a property read; this command serves the totalLineItemQuantity
      /// getter.
      /// </summary>
      private sealed class Operation__Get_TotalLineItemQuantity : AbstractOperation
		{
            public override Org.Omg.CORBA.Portable.OutputStream Invoke(BuyerPOA target, Org.Omg.CORBA.Portable.InputStream input, Org.Omg.CORBA.Portable.ResponseHandler handler)
			{
				return target._invoke__get_totalLineItemQuantity(input, handler);
			}
		}

      private sealed class Operation_Remove : AbstractOperation
		{
            public override Org.Omg.CORBA.Portable.OutputStream Invoke(BuyerPOA target, Org.Omg.CORBA.Portable.InputStream input, Org.Omg.CORBA.Portable.ResponseHandler handler)
			{
				return target._invoke_remove(input, handler);
			}
		}

      private sealed class Operation__Get_PrimaryKey : AbstractOperation
		{
            public override Org.Omg.CORBA.Portable.OutputStream Invoke(BuyerPOA target, Org.Omg.CORBA.Portable.InputStream input, Org.Omg.CORBA.Portable.ResponseHandler handler)
			{
				return target._invoke__get_primaryKey(input, handler);
			}
		}

      private sealed class Operation__Get_EJBHome : AbstractOperation
		{
            public override Org.Omg.CORBA.Portable.OutputStream Invoke(BuyerPOA target, Org.Omg.CORBA.Portable.InputStream input, Org.Omg.CORBA.Portable.ResponseHandler handler)
			{
				return target._invoke__get_EJBHome(input, handler);
			}
		}

      private sealed class Operation_IsIdentical : AbstractOperation
		{
            public override Org.Omg.CORBA.Portable.OutputStream Invoke(BuyerPOA target, Org.Omg.CORBA.Portable.InputStream input, Org.Omg.CORBA.Portable.ResponseHandler handler)
			{
				return target._invoke_isIdentical(input, handler);
			}
		}

      private sealed class Operation__Get_Handle : AbstractOperation
		{
            public override Org.Omg.CORBA.Portable.OutputStream Invoke(BuyerPOA target, Org.Omg.CORBA.Portable.InputStream input, Org.Omg.CORBA.Portable.ResponseHandler handler)
			{
				return target._invoke__get_handle(input, handler);
			}
		}

		/// <summary>
		/// Maps each operation name string to its command object; it is written only in the static
		/// constructor and only read afterwards.
		/// </summary>
		private static System.Collections.Hashtable operationMap = null;

		/// <summary>
		/// Runs once before the first use of BuyerPOA, so operationMap is full before any request
		/// is dispatched. Hashtable.Add throws on a duplicate key, so two entries with the same
		/// name would make the type fail to initialize; sixteen names are registered.
		/// </summary>
		static BuyerPOA ()
		{
			operationMap = new System.Collections.Hashtable();
			operationMap.Add("createOrder", new Operation_CreateOrder());
			operationMap.Add("createLineItem", new Operation_CreateLineItem());
			operationMap.Add("attachLineItemToOrder", new Operation_AttachLineItemToOrder());
			operationMap.Add("findOrderByLastName", new Operation_FindOrderByLastName());
			operationMap.Add("findOrdersWithoutLineItems", new Operation_FindOrdersWithoutLineItems());
			operationMap.Add("findAllOrders", new Operation_FindAllOrders());
			operationMap.Add("findLineItemsOrderedBy", new Operation_FindLineItemsOrderedBy());
			operationMap.Add("findLineItemsByAddress", new Operation_FindLineItemsByAddress());
			operationMap.Add("findAllLineItems", new Operation_FindAllLineItems());
			operationMap.Add("removeAllOrders", new Operation_RemoveAllOrders());
			// Attribute reads are registered under "_get_" plus the attribute name, the form in
			// which the client requests them.
			operationMap.Add("_get_totalLineItemQuantity", new Operation__Get_TotalLineItemQuantity());
			operationMap.Add("remove", new Operation_Remove());
			operationMap.Add("_get_primaryKey", new Operation__Get_PrimaryKey());
			operationMap.Add("_get_EJBHome", new Operation__Get_EJBHome());
			operationMap.Add("isIdentical", new Operation_IsIdentical());
			operationMap.Add("_get_handle", new Operation__Get_Handle());
		}

		// Main dispatch routine
      public Org.Omg.CORBA.Portable.OutputStream _Invoke(string opName, Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			// The Hashtable indexer returns null for a name that is not registered, and the next
			// line turns that into BAD_OPERATION. The lookup is case-sensitive, so "CreateOrder"
			// would not match "createOrder".
			AbstractOperation operation = (AbstractOperation)operationMap[opName];

			if (operation == null) throw new Org.Omg.CORBA.BAD_OPERATION(opName);

			// this is passed as the target so the shared command objects can act on whichever
			// servant received the request.
			return operation.Invoke(this, _is, handler);
		}
		private Org.Omg.CORBA.Portable.OutputStream _invoke_createOrder(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
         Org.Omg.CORBA.Portable.OutputStream _out;
			// The value is fully unmarshalled before CreateOrder runs; the reply carries no body
			// because the operation returns void.
			OrderValue value = OrderValueHelper.Read(_is);
			CreateOrder(value);
			_out = handler.CreateReply();
			return _out;
		}

		private Org.Omg.CORBA.Portable.OutputStream _invoke_createLineItem(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
         Org.Omg.CORBA.Portable.OutputStream _out;
			// Same steps as createOrder, but for a line item value.
			LineItemValue value = LineItemValueHelper.Read(_is);
			CreateLineItem(value);
			_out = handler.CreateReply();
			return _out;
		}

		private Org.Omg.CORBA.Portable.OutputStream _invoke_attachLineItemToOrder(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
         Org.Omg.CORBA.Portable.OutputStream _out;
			// Two CORBA longs are read in order, order id first and then line item id. They must
			// be read in the order the client wrote them, or the two ids are swapped. For example,
			// a client sending 7 then 3 reaches AttachLineItemToOrder(7, 3).
			int orderId = _is.Read_Long();
			int lineItemId = _is.Read_Long();
			AttachLineItemToOrder(orderId, lineItemId);
			_out = handler.CreateReply();
			return _out;
		}

      private Org.Omg.CORBA.Portable.OutputStream _invoke_findOrderByLastName(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
         Org.Omg.CORBA.Portable.OutputStream _out;
			// The name arrives as a wide-string value and is decoded through WStringValueHelper,
			// matching how the client stub writes it.
			string lastName = Org.Omg.CORBA.WStringValueHelper.Read(_is);
			OrderValue __result = FindOrderByLastName(lastName);
			_out = handler.CreateReply();
			// The returned OrderValue is written as the sole reply body.
			OrderValueHelper.Write(_out,__result);
			return _out;
		}

      private Org.Omg.CORBA.Portable.OutputStream _invoke_findOrdersWithoutLineItems(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
         Org.Omg.CORBA.Portable.OutputStream _out;
			// No arguments are read; the resulting collection is marshalled with CollectionHelper.
			J2ee.Java.Util.Collection __result = FindOrdersWithoutLineItems();
			_out = handler.CreateReply();
			J2ee.Java.Util.CollectionHelper.Write(_out,__result);
			return _out;
		}

      private Org.Omg.CORBA.Portable.OutputStream _invoke_findAllOrders(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
         Org.Omg.CORBA.Portable.OutputStream _out;
			J2ee.Java.Util.Collection __result = FindAllOrders();
			_out = handler.CreateReply();
			J2ee.Java.Util.CollectionHelper.Write(_out,__result);
			return _out;
		}

      private Org.Omg.CORBA.Portable.OutputStream _invoke_findLineItemsOrderedBy(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
         Org.Omg.CORBA.Portable.OutputStream _out;
			// The first name is read before the last name; the two reads must keep the order in
			// which the client writes them.
			string firstName = Org.Omg.CORBA.WStringValueHelper.Read(_is);
			string lastName = Org.Omg.CORBA.WStringValueHelper.Read(_is);
			J2ee.Java.Util.Collection __result = FindLineItemsOrderedBy(firstName, lastName);
			_out = handler.CreateReply();
			J2ee.Java.Util.CollectionHelper.Write(_out,__result);
			return _out;
		}

      private Org.Omg.CORBA.Portable.OutputStream _invoke_findLineItemsByAddress(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
         Org.Omg.CORBA.Portable.OutputStream _out;
			// A single string argument, decoded the same way as the names above.
			string address_1 = Org.Omg.CORBA.WStringValueHelper.Read(_is);
			J2ee.Java.Util.Collection __result = FindLineItemsByAddress(address_1);
			_out = handler.CreateReply();
			J2ee.Java.Util.CollectionHelper.Write(_out,__result);
			return _out;
		}

      private Org.Omg.CORBA.Portable.OutputStream _invoke_findAllLineItems(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
         Org.Omg.CORBA.Portable.OutputStream _out;
			J2ee.Java.Util.Collection __result = FindAllLineItems();
			_out = handler.CreateReply();
			J2ee.Java.Util.CollectionHelper.Write(_out,__result);
			return _out;
		}

      private Org.Omg.CORBA.Portable.OutputStream _invoke_removeAllOrders(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
			// RemoveAllOrders runs before the reply is created; the reply has no body.
			RemoveAllOrders();
			Org.Omg.CORBA.Portable.OutputStream _out = handler.CreateReply();
			return _out;
		}

      private Org.Omg.CORBA.Portable.OutputStream _invoke__get_totalLineItemQuantity(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
         Org.Omg.CORBA.Portable.OutputStream _out;
			// The getter runs before CreateReply, so an exception from it leaves no normal reply
			// started; the int goes out as a CORBA long.
			int result = totalLineItemQuantity;
			_out = handler.CreateReply();
			_out.Write_Long(result);
			return _out;
		}

      private Org.Omg.CORBA.Portable.OutputStream _invoke_remove(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
         Org.Omg.CORBA.Portable.OutputStream _out;
			try
			{
				// Only RemoveEx is caught and sent as an exception reply; the success reply stream
				// is created only after Remove returns.
				Remove();
				_out = handler.CreateReply();
			}
			catch (J2ee.Javax.Ejb.RemoveEx ex)
			{
				_out = handler.CreateExceptionReply();
				J2ee.Javax.Ejb.RemoveExHelper.Write(_out,ex);
			}
			return _out;
		}

      private Org.Omg.CORBA.Portable.OutputStream _invoke__get_primaryKey(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
         Org.Omg.CORBA.Portable.OutputStream _out;
         // The this qualifier is required because the local variable of the same name would
         // otherwise refer to itself instead of the property.
         Org.Omg.CORBA.Any primaryKey = this.primaryKey;
         _out = handler.CreateReply();
         J2ee.Java.Lang.ObjectHelper.Write(_out, primaryKey);
			return _out;
		}

      private Org.Omg.CORBA.Portable.OutputStream _invoke__get_EJBHome(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
         Org.Omg.CORBA.Portable.OutputStream _out;
			// Read from the abstract property and written with EJBHomeHelper.
			J2ee.Javax.Ejb.EJBHome __result = EJBHome;
			_out = handler.CreateReply();
			J2ee.Javax.Ejb.EJBHomeHelper.Write(_out,__result);
			return _out;
		}

      private Org.Omg.CORBA.Portable.OutputStream _invoke_isIdentical(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
         Org.Omg.CORBA.Portable.OutputStream _out;
			// The other bean reference is unmarshalled first; the comparison result is written as
			// a CORBA boolean.
			J2ee.Javax.Ejb.EJBObject arg0 = J2ee.Javax.Ejb.EJBObjectHelper.Read(_is);
			bool __result = IsIdentical(arg0);
			_out = handler.CreateReply();
			_out.Write_Boolean(__result);
			return _out;
		}

      private Org.Omg.CORBA.Portable.OutputStream _invoke__get_handle(Org.Omg.CORBA.Portable.InputStream _is, Org.Omg.CORBA.Portable.ResponseHandler handler)
		{
         Org.Omg.CORBA.Portable.OutputStream _out;
         // Read from the abstract property and written with HandleHelper.
         J2ee.Javax.Ejb.Handle __result = handle;
         _out = handler.CreateReply();
         J2ee.Javax.Ejb.HandleHelper.Write(_out, __result);
			return _out;
		}
	}
}

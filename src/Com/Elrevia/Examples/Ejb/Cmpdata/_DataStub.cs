/*
 * Acts as the client-side CORBA proxy for a bean that exposes one read/write property per data
 * type, plus the standard EJB object operations. Every accessor and method runs the same loop.
 * When the ORB reports that the target is not in this process, the loop builds a request named
 * after the IDL operation, marshals any argument, invokes it and unmarshals the reply. When the
 * target is colocated, it asks the ORB for the servant and calls it directly through an operations
 * interface. Both paths go back to the top of the loop when the ORB asks for a remarshal or
 * refuses local dispatch, so the choice between remote and local is made again on every pass.
 * Apart from Remove, which turns one declared exception into its typed form, every user exception
 * from the server reaches the caller as CORBA UNKNOWN carrying only that exception's repository
 * id.
 */
namespace Com.Elrevia.Examples.Ejb.Cmpdata {
  /// <summary>
  /// Request building, invocation and servant lookup all come from ObjectImpl, which works through
  /// a delegate that must be attached before any member here is used. The class implements both
  /// Data and DataOperations, so one instance serves callers of either interface.
  /// </summary>
  [System.Serializable]
  public class _DataStub : Org.Omg.CORBA.Portable.ObjectImpl, Data, DataOperations, J2ee.Javax.Ejb.EJBObject, J2ee.Javax.Ejb.EJBObjectOperations, Org.Omg.CORBA.Object, Org.Omg.CORBA.Portable.IDLEntity {
    /// <summary>
    /// Returns the shared static id array itself rather than a new one, with the bean interface
    /// first and EJBObject second, so ORB type checks that consult _Ids see the most specific
    /// interface first.
    /// </summary>
    public override string[] _Ids() {
      return _ids_list;
    }
    /// <summary>
    /// Every property accessor below has this same shape. Only the operation name, the marshalling
    /// call and the value type change, so any edit to the retry, release or exception handling must
    /// be repeated in each accessor to keep them consistent.
    /// </summary>
    public bool boolean {
      get {
        // The loop ends only by return or throw, and continue is used both after a remarshal and
        // when local dispatch is refused. For example, on the first pass _Is_Local is true but
        // pre-invoke returns null. On the second pass _Is_Local is false, so the request is sent,
        // the reply is read and the value is returned.
        while (true)
          if (!_Is_Local()) {
            // Declared outside the try so the finally block can reach it. It is still null if
            // _Invoke throws before any reply exists, and _ReleaseReply then receives null.
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              // The server dispatches on this exact string, and attribute getters use the _get_
              // prefix followed by the attribute name. Passing true asks for a reply, which a
              // getter needs because the reply carries the value back.
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_get_boolean", true);
              // Sends the request and blocks until the reply arrives. The returned stream is
              // positioned at the first result value, which is the only thing this getter reads.
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              // The reader must match the server's Write_Boolean, because reading any other type
              // from the reply would decode a different wire form.
              bool _result = _output.Read_Boolean();
              return _result;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              // A RemarshalException is the ORB asking for the request to be built and sent again.
              // The loop starts over with a fresh _Request instead of reusing the old output
              // stream.
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              // This getter declares no user exceptions, so any application exception is
              // unexpected. Only its repository id is kept; the reply body that would carry its
              // fields is never read.
              string _id = _ex.GetId();
              // Rethrown as a CORBA system exception, so a caller reading a plain attribute never
              // has to catch a bean-specific exception type.
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              // Runs on every exit from the try, including return and continue, so each reply
              // stream goes back to the ORB before the next pass starts or before the caller gets
              // the value.
              _ReleaseReply(_output);
            }
          }
          else {
            // Asks the ORB for the colocated servant, passing the expected operations type. A
            // non-null result obliges this code to call _Servant_PostInvoke with it later.
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_boolean", _opsType);
            // Null means the ORB will not allow a direct call this time. Going back to the loop
            // checks _Is_Local again, which can send the call down the remote path instead.
            if (_so == null)
              continue;
            try {
              // The servant is used through DataOperations. If it does not implement that
              // interface, the cast throws InvalidCastException, which nothing here catches.
              DataOperations _self = (DataOperations)_so.servant;
              bool __result;
              // A direct call with no marshalling, so any exception the servant throws reaches the
              // caller unchanged instead of being turned into UNKNOWN as on the remote path.
              __result = _self.boolean;
              return __result;
            }
            finally {
              // Pairs with the successful pre-invoke and runs even when the servant throws, so the
              // ORB's per-call bookkeeping is always closed before the getter returns.
              _Servant_PostInvoke(_so);
            }
          }
      }
      // Works like the getter, but sends value as the only argument under the _set_ name. The
      // reply is still awaited, because it is the only sign that the server applied the change or
      // failed.
      set {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              // Setters also pass true, so an error raised on the server comes back here as an
              // exception instead of being dropped.
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_set_boolean", true);
              // The argument has to be written after _Request creates the stream and before
              // _Invoke sends it. Anything written later would not be part of the message.
              _output_.Write_Boolean(value);
              // A setter's reply carries no value, but it is still captured so the finally block
              // can release it.
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              return ;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              // Setters declare no user exceptions either, so the same UNKNOWN mapping as in the
              // getters applies.
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_set_boolean", _opsType);
            // On a refused local dispatch the setter retries exactly as the getter does, and it
            // may end up sending value remotely on the next pass.
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              _self.boolean = value;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
            // This return comes after the finally block, so post-invoke has finished before
            // control leaves. The getters return inside the try, and C# still runs their finally
            // block before the caller resumes.
            return ;
          }
      }
    }
    /// <summary>
    /// Sent as an IDL octet, one unsigned byte. That covers the full 0 to 255 range of a C# byte,
    /// so no value changes in either direction.
    /// </summary>
    public byte _byte {
      get {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_get_byte", true);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              byte _result = _output.Read_Octet();
              return _result;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_byte", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              byte __result;
              __result = _self._byte;
              return __result;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
          }
      }
      set {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_set_byte", true);
              // Write_Octet puts the byte on the wire as it is, to be read by the server's octet
              // reader for _set_byte.
              _output_.Write_Octet(value);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              return ;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_set_byte", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              _self._byte = value;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
            return ;
          }
      }
    }
    /// <summary>
    /// Marshalled as an IDL wide char rather than a narrow char, so characters that need more than
    /// one byte can pass. The encoding follows the wide code set the ORB has negotiated.
    /// </summary>
    public char _char {
      get {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_get_char", true);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              // Must stay paired with the server's wide-char writer, because Read_Char would
              // decode a different wire form.
              char _result = _output.Read_WChar();
              return _result;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_char", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              char __result;
              __result = _self._char;
              return __result;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
          }
      }
      set {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_set_char", true);
              // The setter uses the wide-char writer for the same reason, so both directions agree
              // on the form.
              _output_.Write_WChar(value);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              return ;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_set_char", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              _self._char = value;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
            return ;
          }
      }
    }
    /// <summary>
    /// An IDL double is the same 64-bit IEEE format as a C# double, so values round-trip without
    /// rounding.
    /// </summary>
    public double _double {
      get {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_get_double", true);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              double _result = _output.Read_Double();
              return _result;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_double", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              double __result;
              __result = _self._double;
              return __result;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
          }
      }
      set {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_set_double", true);
              _output_.Write_Double(value);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              return ;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_set_double", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              _self._double = value;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
            return ;
          }
      }
    }
    /// <summary>
    /// An IDL float is 32-bit IEEE like a C# float. Values are carried exactly and never pass
    /// through a double on this path.
    /// </summary>
    public float _float {
      get {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_get_float", true);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              float _result = _output.Read_Float();
              return _result;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_float", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              float __result;
              __result = _self._float;
              return __result;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
          }
      }
      set {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_set_float", true);
              _output_.Write_Float(value);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              return ;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_set_float", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              _self._float = value;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
            return ;
          }
      }
    }
    /// <summary>
    /// An IDL long is 32 bits, which is why the int property uses Read_Long and Write_Long. The
    /// Long in those names does not mean a 64-bit value here.
    /// </summary>
    public int _int {
      get {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_get_int", true);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              // The 32-bit IDL long fits an int exactly, so no range check is needed.
              int _result = _output.Read_Long();
              return _result;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_int", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              int __result;
              __result = _self._int;
              return __result;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
          }
      }
      set {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_set_int", true);
              _output_.Write_Long(value);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              return ;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_set_int", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              _self._int = value;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
            return ;
          }
      }
    }
    /// <summary>
    /// The 64-bit C# long travels as an IDL long long, which is why Read_LongLong and
    /// Write_LongLong are used. The 32-bit Long calls could not carry a value beyond int range,
    /// such as 5000000000, and would misalign the stream.
    /// </summary>
    public long _long {
      get {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_get_long", true);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              long _result = _output.Read_LongLong();
              return _result;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_long", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              long __result;
              __result = _self._long;
              return __result;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
          }
      }
      set {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_set_long", true);
              _output_.Write_LongLong(value);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              return ;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_set_long", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              _self._long = value;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
            return ;
          }
      }
    }
    /// <summary>
    /// An IDL short is 16 bits like a C# short, covering -32768 to 32767, so the value passes
    /// unchanged.
    /// </summary>
    public short _short {
      get {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_get_short", true);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              short _result = _output.Read_Short();
              return _result;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_short", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              short __result;
              __result = _self._short;
              return __result;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
          }
      }
      set {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_set_short", true);
              _output_.Write_Short(value);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              return ;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_set_short", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              _self._short = value;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
            return ;
          }
      }
    }
    /// <summary>
    /// The string travels as a boxed wide-string value through WStringValueHelper, not through a
    /// plain string writer, so both sides must use that boxed form. Because it is a value box, null
    /// can be carried as well.
    /// </summary>
    public string _string {
      get {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_get_string", true);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              // The helper reads the value-box header and then the wide string inside it, so
              // nothing else may be read from the reply before this call.
              string _result = Org.Omg.CORBA.WStringValueHelper.Read(_output);
              return _result;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_string", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              string __result;
              __result = _self._string;
              return __result;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
          }
      }
      set {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_set_string", true);
              // Written with the same helper so the server's reader finds the boxed form it
              // expects.
              Org.Omg.CORBA.WStringValueHelper.Write(_output_, value);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              return ;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_set_string", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              _self._string = value;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
            return ;
          }
      }
    }
    /// <summary>
    /// BigDecimal values are marshalled by BigDecimalHelper in both directions, and their wire form
    /// is whatever that helper defines. The remote and local paths otherwise match the primitive
    /// properties.
    /// </summary>
    public J2ee.Java.Math.BigDecimal bigDecimal {
      get {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_get_bigDecimal", true);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              J2ee.Java.Math.BigDecimal _result = J2ee.Java.Math.BigDecimalHelper.Read(_output);
              return _result;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_bigDecimal", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              J2ee.Java.Math.BigDecimal __result;
              __result = _self.bigDecimal;
              return __result;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
          }
      }
      set {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_set_bigDecimal", true);
              J2ee.Java.Math.BigDecimalHelper.Write(_output_, value);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              return ;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_set_bigDecimal", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              _self.bigDecimal = value;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
            return ;
          }
      }
    }
    /// <summary>
    /// A byte array travels as a boxed octet sequence through seq1_octetHelper. The remote path
    /// yields an array built from the reply, while the local path passes array references straight
    /// through.
    /// </summary>
    public byte[] bytes {
      get {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_get_bytes", true);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              byte[] _result = Org.Omg.BoxedRMI.seq1_octetHelper.Read(_output);
              return _result;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_bytes", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              byte[] __result;
              // The local path returns whatever array reference the servant gives, so the caller
              // and the servant then share the same array object.
              __result = _self.bytes;
              return __result;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
          }
      }
      set {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_set_bytes", true);
              // The whole array is written into the request before _Invoke, so the message grows
              // with the array's length.
              Org.Omg.BoxedRMI.seq1_octetHelper.Write(_output_, value);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              return ;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_set_bytes", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              // The servant receives the caller's own array reference. No copy is made on this
              // path, unlike the remote path, where the server decodes its own array from the
              // request.
              _self.bytes = value;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
            return ;
          }
      }
    }
    /// <summary>
    /// Dates go through DateHelper in both directions. After a remote call the caller and the
    /// server hold separate Date instances, while a local call passes the same instance.
    /// </summary>
    public J2ee.Java.Util.Date date {
      get {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_get_date", true);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              J2ee.Java.Util.Date _result = J2ee.Java.Util.DateHelper.Read(_output);
              return _result;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_date", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              J2ee.Java.Util.Date __result;
              __result = _self.date;
              return __result;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
          }
      }
      set {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_set_date", true);
              J2ee.Java.Util.DateHelper.Write(_output_, value);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              return ;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_set_date", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              _self.date = value;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
            return ;
          }
      }
    }
    /// <summary>
    /// VectorHelper marshals the whole Vector in one request or reply, so a large collection makes
    /// a correspondingly large message.
    /// </summary>
    public J2ee.Java.Util.Vector vector {
      get {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_get_vector", true);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              J2ee.Java.Util.Vector _result = J2ee.Java.Util.VectorHelper.Read(_output);
              return _result;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_vector", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              J2ee.Java.Util.Vector __result;
              __result = _self.vector;
              return __result;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
          }
      }
      set {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_set_vector", true);
              J2ee.Java.Util.VectorHelper.Write(_output_, value);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              return ;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_set_vector", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              // The servant receives the caller's Vector reference itself, not a decoded copy as
              // on the remote path.
              _self.vector = value;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
            return ;
          }
      }
    }
    /// <summary>
    /// Hashtables are marshalled whole by HashtableHelper, with the same split as Vector: a decoded
    /// instance on the remote path and the same reference on the local path.
    /// </summary>
    public J2ee.Java.Util.Hashtable hashtable {
      get {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_get_hashtable", true);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              J2ee.Java.Util.Hashtable _result = J2ee.Java.Util.HashtableHelper.Read(_output);
              return _result;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_hashtable", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              J2ee.Java.Util.Hashtable __result;
              __result = _self.hashtable;
              return __result;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
          }
      }
      set {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_set_hashtable", true);
              J2ee.Java.Util.HashtableHelper.Write(_output_, value);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              return ;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_set_hashtable", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              _self.hashtable = value;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
            return ;
          }
      }
    }
    /// <summary>
    /// Holds a reference to an object of this same Data interface. DataHelper marshals it as an
    /// object reference rather than as its contents, so reading it gives back something that makes
    /// its own calls to its own target.
    /// </summary>
    public Data data {
      get {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_get_data", true);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              // The Data read here may itself be a stub like this one, and its property reads then
              // run through the same loop against its own target.
              Data _result = DataHelper.Read(_output);
              return _result;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_data", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              Data __result;
              __result = _self.data;
              return __result;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
          }
      }
      set {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_set_data", true);
              // Writes only the reference, so the server ends up pointing at the same object the
              // caller passed, not at a copy of its fields.
              DataHelper.Write(_output_, value);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              return ;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_set_data", _opsType);
            if (_so == null)
              continue;
            try {
              DataOperations _self = (DataOperations)_so.servant;
              _self.data = value;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
            return ;
          }
      }
    }
    //	IDL operations
    public void Remove() {
      // Asks for the bean to be removed. Remove takes no arguments and returns nothing, but unlike
      // the accessors its remote branch can raise a typed removal exception instead of only
      // UNKNOWN.
      while (true)
        if (!_Is_Local()) {
          Org.Omg.CORBA.Portable.InputStream _output = null;
          try {
            // IDL operations are named as they are, without the _get_ or _set_ prefix used for
            // attributes, and the server dispatches on this exact string.
            Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("remove", true);
            _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
            return ;
          }
          catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
            continue;
          }
          catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
            string _id = _ex.GetId();
            // This is the one declared user exception. When the reply's repository id equals
            // RemoveExHelper.Id(), the helper decodes the exception from the reply stream and it
            // is thrown in typed form; any other id falls through to UNKNOWN. The decoding happens
            // while the throw expression is evaluated, before the finally block releases the
            // reply.
            if (_id.Equals(J2ee.Javax.Ejb.RemoveExHelper.Id())) throw J2ee.Javax.Ejb.RemoveExHelper.Read(_ex.GetInputStream());
            throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
          }
          finally {
            _ReleaseReply(_output);
          }
        }
        else {
          Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("remove", _opsType);
          if (_so == null)
            continue;
          try {
            // EJB operations cast the servant to EJBObjectOperations, although pre-invoke was
            // given the DataOperations type, so the servant must implement both interfaces for
            // this cast to succeed.
            J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations)_so.servant;
            // A removal exception thrown by a colocated servant reaches the caller directly,
            // without the repository-id matching the remote branch needs.
            _self.Remove();
          }
          finally {
            _Servant_PostInvoke(_so);
          }
          return ;
        }
    }
    /// <summary>
    /// Read-only, because only a getter exists and no _set_primaryKey request is ever sent. The key
    /// arrives as a CORBA Any decoded by ObjectHelper, so the caller must extract the concrete key
    /// type from it.
    /// </summary>
    public Org.Omg.CORBA.Any primaryKey {
      get {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_get_primaryKey", true);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              Org.Omg.CORBA.Any _result = J2ee.Java.Lang.ObjectHelper.Read(_output);
              return _result;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_primaryKey", _opsType);
            if (_so == null)
              continue;
            try {
              J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations)_so.servant;
              Org.Omg.CORBA.Any __result;
              // Locally the servant's Any is returned as it is, with no decoding step.
              __result = _self.primaryKey;
              return __result;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
          }
      }
    }
    /// <summary>
    /// Returns the bean's home interface, decoded by EJBHomeHelper. It is read-only like
    /// primaryKey.
    /// </summary>
    public J2ee.Javax.Ejb.EJBHome EJBHome {
      get {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_get_EJBHome", true);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              // EJBHomeHelper yields a reference to the home, which can itself be a proxy whose
              // calls go remote.
              J2ee.Javax.Ejb.EJBHome _result = J2ee.Javax.Ejb.EJBHomeHelper.Read(_output);
              return _result;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_EJBHome", _opsType);
            if (_so == null)
              continue;
            try {
              J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations)_so.servant;
              J2ee.Javax.Ejb.EJBHome __result;
              // On the local path the home reference comes straight from the servant without
              // marshalling.
              __result = _self.EJBHome;
              return __result;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
          }
      }
    }
    /// <summary>
    /// Asks the server whether arg0 is the same bean, sending arg0 as an EJB object reference. The
    /// result is the server's boolean, not a comparison of local references.
    /// </summary>
    public bool IsIdentical(J2ee.Javax.Ejb.EJBObject arg0) {
      while (true)
        if (!_Is_Local()) {
          Org.Omg.CORBA.Portable.InputStream _output = null;
          try {
            Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("isIdentical", true);
            // arg0 is written into the request before _Invoke, as the only argument, and
            // EJBObjectHelper decides how a reference is encoded.
            J2ee.Javax.Ejb.EJBObjectHelper.Write(_output_, arg0);
            _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
            bool _result = _output.Read_Boolean();
            return _result;
          }
          catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
            continue;
          }
          catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
            string _id = _ex.GetId();
            throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
          }
          finally {
            _ReleaseReply(_output);
          }
        }
        else {
          Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("isIdentical", _opsType);
          if (_so == null)
            continue;
          try {
            J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations)_so.servant;
            bool __result;
            // Locally arg0 goes to the servant exactly as the caller passed it, and the servant's
            // answer is returned unchanged.
            __result = _self.IsIdentical(arg0);
            return __result;
          }
          finally {
            _Servant_PostInvoke(_so);
          }
        }
    }
    /// <summary>
    /// Returns the bean's handle, decoded by HandleHelper on the remote path and taken directly
    /// from the servant on the local path. No setter exists.
    /// </summary>
    public J2ee.Javax.Ejb.Handle handle {
      get {
        while (true)
          if (!_Is_Local()) {
            Org.Omg.CORBA.Portable.InputStream _output = null;
            try {
              Org.Omg.CORBA.Portable.OutputStream _output_ = _Request("_get_handle", true);
              _output = (Org.Omg.CORBA.Portable.InputStream)_Invoke(_output_);
              J2ee.Javax.Ejb.Handle _result = J2ee.Javax.Ejb.HandleHelper.Read(_output);
              return _result;
            }
            catch (Org.Omg.CORBA.Portable.RemarshalException _remarshalException) {
              continue;
            }
            catch (Org.Omg.CORBA.Portable.ApplicationException _ex) {
              string _id = _ex.GetId();
              throw new Org.Omg.CORBA.UNKNOWN("Unexpected User Exception: " + _id);
            }
            finally {
              _ReleaseReply(_output);
            }
          }
          else {
            Org.Omg.CORBA.Portable.ServantObject _so = _Servant_PreInvoke("_get_handle", _opsType);
            if (_so == null)
              continue;
            try {
              J2ee.Javax.Ejb.EJBObjectOperations _self = (J2ee.Javax.Ejb.EJBObjectOperations)_so.servant;
              J2ee.Javax.Ejb.Handle __result;
              __result = _self.handle;
              return __result;
            }
            finally {
              _Servant_PostInvoke(_so);
            }
          }
      }
    }
    /// <summary>
    /// Repository ids this stub answers to, with the most specific interface first. Each string
    /// must match, character for character, the id the server publishes, or type checks that
    /// consult _Ids will not match.
    /// </summary>
    private static string[] _ids_list = new string[] {"RMI:com.elrevia.examples.ejb.cmpdata.Data:0000000000000000", "RMI:javax.ejb.EJBObject:0000000000000000"};
    /// <summary>
    /// Shared by all instances and passed to every _Servant_PreInvoke call, including those for
    /// EJBObject operations, as the type a colocated servant must provide for direct dispatch.
    /// </summary>
    private static System.Type _opsType = typeof (DataOperations);
    //	Constructors
    public _DataStub() {
    }
  }  // class _DataStub
}

/*
 * CORBA user exception carrying a BookException in its value field. Each constructor passes
 * BookExHelper's id to the base class, and the reason constructor appends a space and the reason
 * text to that id.
 */
namespace Samples.Ejb.Stateful.Simple.Tools {
  using System.Runtime.CompilerServices;
  
  
  public sealed class BookEx : Org.Omg.CORBA.UserException {
    
    public Samples.Ejb.Stateful.Simple.Tools.BookException value;
    
    public BookEx() : 
        base(BookExHelper.Id()) {
    }
    
    public BookEx(Samples.Ejb.Stateful.Simple.Tools.BookException value) : 
        base(BookExHelper.Id()) {
      this.value = value;
    }
    
    public BookEx(string orb_reason, Samples.Ejb.Stateful.Simple.Tools.BookException value) : 
        base(string.Concat(BookExHelper.Id(), " ", orb_reason)) {
      this.value = value;
    }
  }
}

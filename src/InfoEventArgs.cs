/*
 * Abstract, cancelable event data with an id and text; subclasses supply the values and ToString.
 */
namespace MelbeTra.nlive555.WCE
{
  using System.ComponentModel;

  public abstract class InfoEventArgs: CancelEventArgs
  {
    public abstract int Uid {get;}

    public abstract string Info {get;}

    public abstract override string ToString ();
  }
}

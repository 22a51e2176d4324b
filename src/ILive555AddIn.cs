/*
 * Declares the add-in contract: open and close calls, and two events that deliver InfoEventArgs to
 * subscribers.
 */
namespace MelbeTra.nlive555.WCE
{
  using System;
  using System.AddIn.Pipeline;

  [AddInBase]
  public interface ILive555AddIn
  {
    event EventHandler<InfoEventArgs> OnLiveInfo;

    event EventHandler<InfoEventArgs> OnEventInfo;

    bool LiveOpen (string username, string password, string url);

    bool LiveClose ();
  }
}

/*
 * Self-test of an add-in that passes itself as event data, so handlers read its URL and can cancel
 * the open.
 */
namespace MelbeTra.nlive555.WCE
{
  using System;

  class AddIn: InfoEventArgs, ILive555AddIn
  {
    public event EventHandler<InfoEventArgs> OnLiveInfo, OnEventInfo;
    string info;
    public override int Uid => 7;
    public override string Info => info;
    public override string ToString () => info + Uid;

    public bool LiveOpen (string username, string password, string url)
    {
      info = url;
      // Handlers see Info as the URL; Cancel is read only after both events, so the last value a
      // handler sets decides the result.
      OnLiveInfo (this, this);
      OnEventInfo (this, this);
      return !Cancel;
    }

    public bool LiveClose () => true;

    static int Main ()
    {
      ILive555AddIn v = new AddIn ();
      var s = "";
      v.OnLiveInfo += (o, e) => s += e;
      v.OnEventInfo += (o, e) => e.Cancel = e.Info == "y";
      // Opening "x" makes ToString give "x7" and sets no cancel, so f starts at 0.
      int f = v.LiveOpen ("u", "p", "x") && s == "x7" && v.LiveClose () ? 0 : 1;
      if (v.LiveOpen ("u", "p", "y")) f++;
      Console.WriteLine (2 - f + " passed, " + f + " failed");
      return f;
    }
  }
}

/*
 * Event arguments holding one settable text Message, built on EventArgs.
 */
using System;

namespace GoogleMobileAds.Api
{
  public class AdFailedToLoadEventArgs : EventArgs
  {
    public string Message { get; set; }
  }
}

/*
 * Keeps, for each subscriber URL, counts of successful and failed calls and the time of the latest
 * failure, with every map access guarded by a lock on the instance. IncrementFailedCalls raises
 * the failure count and Reset sets it back to zero. ShoudTryConnect turns that count and the last
 * failure time into a back-off decision.
 */
using System;
using System.Collections.Generic;

namespace Utils.Remoting
{
  public class SubscriberAvailabilityStatistic
  {
    Dictionary<string, int> _CallsSuccessfull = new Dictionary<string, int>();
    Dictionary<string, int> _CallsFailed = new Dictionary<string, int>();
    Dictionary<string, DateTime> _LastFailedCalls = new Dictionary<string, DateTime>();
    
    public void IncrementSuccessfullCalls(string x_Url)
    {
      lock (this)
      {
        if (_CallsSuccessfull.ContainsKey(x_Url))
          _CallsSuccessfull[x_Url] = _CallsSuccessfull[x_Url] + 1;
        else
          _CallsSuccessfull.Add(x_Url, 1);
      }
    }

    public void IncrementFailedCalls(string x_Url)
    {
      lock (this)
      {
        if (_CallsFailed.ContainsKey(x_Url))
          _CallsFailed[x_Url] = _CallsFailed[x_Url] + 1;
        else
          _CallsFailed.Add(x_Url, 1);
        _LastFailedCalls[x_Url] = DateTime.Now;
      }
    }

    /// <summary>
    /// Only zeroes a failure entry that already exists; the success count and the last failure time
    /// stay as they are.
    /// </summary>
    public void Reset(string x_Url)
    {
      lock (this)
      {
        if (_CallsFailed.ContainsKey(x_Url))
          _CallsFailed[x_Url] = 0;
      }
    }

    /// <summary>
    /// Ob nach Fehlschlägen wieder eine Verbindung versucht werden soll.
    /// 
    /// 1 x ab 5 min
    ///
    /// 2, x 3h 
    /// 
    /// 3, x 1 D
    /// 
    /// 4, x 2 D
    /// 
    /// danach ab knapp 8h nach dem letzten Fehlschlag
    /// </summary>
    /// <param name="x_Url"></param>
    /// <returns></returns>
    public bool ShoudTryConnect(string x_Url)
    {
      int Failed = 0;
      int Success = 0;

      lock (this)
      {
        if (_CallsFailed.ContainsKey(x_Url))
          Failed = _CallsFailed[x_Url];

        if (_CallsSuccessfull.ContainsKey(x_Url))
          Success = _CallsSuccessfull[x_Url];
      }

      // A URL with no recorded failures, including one never seen before, may always be tried.
      if (Failed == 0 && Success == 0)
        return true;
      
      if (Failed == 0)
        return true;


      DateTime Last = DateTime.MinValue;
      lock (this)
      {

        if (_LastFailedCalls.ContainsKey(x_Url))
          Last = _LastFailedCalls[x_Url];
        else
          return true;
      }

      DateTime Next;
      // The wait grows with the failure count. For example, two failures with the last one at
      // 10:00 give Next = 13:00, so the method returns false until then.
      switch (Failed)
      {
        case 1:
          Next = Last.AddMinutes(5);
          if (DateTime.Now >= Next)
            return true;
          break;
        case 2:
          Next = Last.AddHours(3);
          if (DateTime.Now >= Next)
            return true;
          break;
        case 3:
          Next = Last.AddHours(24);
          if (DateTime.Now >= Next)
            return true;
          break;
        case 4:
          Next = Last.AddHours(48);
          if (DateTime.Now >= Next)
            return true;
          break;
        default:
          // Five or more failures wait 8 hours minus 10 minutes, so a last failure at 12:00 allows
          // a retry from 19:50.
          Next = Last.AddMinutes(-10).AddHours(8);          
          if (DateTime.Now >= Next)
            return true;
          break;
      }

      return false;
    }

  }
}

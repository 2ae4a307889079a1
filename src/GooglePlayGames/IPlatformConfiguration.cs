using System;
using GooglePlayGames.BasicApi;
using GooglePlayGames.Native.PInvoke;

namespace GooglePlayGames  {
  /// <summary>
  /// Reports progress for an ID and receives a boolean completion callback.
  /// </summary>
  internal delegate void ReportProgress(string id, double progress, Action<bool> callback);
}

/*
 * Declares a result that exposes a status, and a callback that receives it.
 */
namespace Com.Google.Android.Gms.Common.Api {
    public interface Result {
        Status getStatus();
    }

    public interface ResultCallback<R> where R : Result {
        void onResult(R result);
    }
}

/*
 * Callback contract that receives one result, limited to types implementing Result.
 */
namespace Com.Google.Android.Gms.Common.Api
{
    public interface ResultCallback<R> where R : Result
    {
        void onResult(R result);
    }
}

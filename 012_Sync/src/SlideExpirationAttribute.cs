/*
 * Response filter that re-saves the current session after every response so its expiry restarts;
 * requests without a session are left untouched.
 */
using System;
using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface;

/// <summary>
/// Renews the current session's expiry each time a response is sent, so active users stay signed in
/// </summary>
[AttributeUsage(AttributeTargets.Method | AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
public class SlideExpirationAttribute : ResponseFilterAttribute
{
    public SlideExpirationAttribute(int expiry)
    {
        // Converts minutes to a TimeSpan: 20 gives 20 minutes, while -1 from the parameterless
        // constructor gives null.
        Expiry = expiry >= 0 ? TimeSpan.FromMinutes(expiry) : (TimeSpan?)null;
    }

    public SlideExpirationAttribute()
        : this(-1) { }

    public TimeSpan? Expiry { get; set; }


    public override void Execute(IHttpRequest req, IHttpResponse res, object requestDto)
    {
        var session = req.GetSession(reload: false);

        if (session != null)
        {
            req.SaveSession(session, Expiry);
        }
    }
}

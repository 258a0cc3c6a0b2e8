/*
 * Hands a URI to Process.Start and passes any exception to onError instead of throwing; a null
 * onError drops the exception.
 */
using System;
using System.Diagnostics;

namespace MovieMaker.Common.Utls
{
    public static class WebUriUtil
    {
        public static void OpenUriBySystemDefaultBrowser(string uri, Action<Exception> onError)
        {
            try
            {
                Process.Start(uri);
            }
            catch (Exception e)
            {
                onError?.Invoke(e);
            }
        }
    }
}

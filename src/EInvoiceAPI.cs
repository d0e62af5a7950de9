/*
 * A minimal HTTP client: set endPoint and httpMethod, then makeRequest sends one request and
 * returns the response body as a string. Failures come back as a JSON-shaped error string instead
 * of an exception, so callers always receive text to parse.
 */
using System;
using System.Net;
using System.IO;

namespace Quatetro
{
    class EInvoiceAPI
    {
        public string endPoint { get; set; }
        public httpVerb httpMethod { get; set; }

        public EInvoiceAPI()
        {
            endPoint = "";
            httpMethod = httpVerb.GET;
        }

        public string makeRequest()
        {
            string strResponseValue = string.Empty;

            HttpWebResponse response = null;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(endPoint);
                // The enum member's name becomes the HTTP method, so httpVerb.GET sends GET.
                request.Method = httpMethod.ToString();

                // Get the response.
                response = (HttpWebResponse)request.GetResponse();             

                // Get the stream containing content returned by the server.
                using (Stream responseStream = response.GetResponseStream())
                {
                    if (responseStream != null)
                    {
                        // Open the stream using a StreamReader for easy access.
                        using (StreamReader reader = new StreamReader(responseStream))
                        {
                            // Read the content.
                            strResponseValue = reader.ReadToEnd();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // GetResponse throws for error statuses such as 404 as well as for network
                // failures, so both end up here. The exception message is placed inside an
                // errorMessages array.
                strResponseValue =
                    "{\"errorMessages\":[\"" + e.Message.ToString() + "\"],\"errors\":{}}";
            }
            finally
            {
                if (response != null)
                {
                    ((IDisposable)response).Dispose();
                }
            }
            return strResponseValue;
        }

    }
}

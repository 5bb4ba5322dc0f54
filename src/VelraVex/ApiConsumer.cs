/*
 * Talks to the program's web API with HttpWebRequest. HasInternetConnection sends HEAD probes,
 * first to the API's version endpoint and then to a public site, and counts any 1xx–3xx status as
 * reachable. Get adds query parameters to the URL. Post, Put and Delete all go through
 * jsonRequest, which sends the object as a UTF-8 JSON body. Get and jsonRequest read the reply
 * body even when the status is an error, and any exception along the way returns Code -1 with a
 * null Response.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Windows;

namespace VelraVex
{
    public class ApiConsumer
    {
        /// <summary>
        /// Request timeout in milliseconds (10 s), used by Get and jsonRequest; the reachability
        /// probe sets its own 5 s.
        /// </summary>
        private const int timeout = 10000;

        public static bool HasInternetConnection()
        {
            // The public site is tried only when the API does not answer, so a working network
            // with the API server down still counts as connected.
            if (quickCheckUrl(Globals.ApiUrl + "/utilities/currentversion"))//try to reach our api...
                return true;
            else
                if (quickCheckUrl("http://www.google.com"))
                return true;
            else
                return false;
        }

        /// <summary>
        /// A HEAD request fetches only headers. A 404 comes back through the WebException and fails
        /// the 100–399 range. When the exception carries no response, as on a timeout or name
        /// lookup failure, response stays null, reading StatusCode throws, and the outer catch
        /// returns false.
        /// </summary>
        private static bool quickCheckUrl(string url)
        {
            HttpWebResponse response = null;

            try
            {
                HttpWebRequest request;
                try
                {
                    request = (HttpWebRequest)HttpWebRequest.Create(url);
                    request.Method = "HEAD";
                    request.Timeout = 5000;
                    response = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException ex)
                {
                    /* A WebException will be thrown if the status of the response is not `200 OK` */
                    response = (HttpWebResponse)ex.Response;
                }
                int statusCode = (int)response.StatusCode;
                if (statusCode >= 100 && statusCode < 400)
                    return true;
                else
                    return false;//didn't get a valid url response
            }
            catch
            {
                return false;
            }
            finally
            {
                if (response != null)
                    response.Close();
            }
        }

        public ApiConsumer() { }

        /// <summary>
        /// Non-2xx replies are not failures here: the error body is still parsed, so the server's
        /// own Code comes through. Only an exception in building, sending, reading or parsing gives
        /// Code -1. The response is closed in finally on every path, including one taken from the
        /// exception.
        /// </summary>
        public ApiResponse Get(string path, Dictionary<string, string> parameters)
        {
            HttpWebResponse response = null;

            try
            {
                var builder = new UriBuilder(Globals.ApiUrl + path);
                builder.AppendQueryParameters(parameters);

                HttpWebRequest request;
                try
                {
                    request = (HttpWebRequest)HttpWebRequest.Create(builder.Uri.AbsoluteUri);
                    request.Method = "GET";
                    request.Timeout = timeout;
                    response = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException ex)
                {
                    /* A WebException will be thrown if the status of the response is not `200 OK` */
                    response = (HttpWebResponse)ex.Response;
                }

                //read the response into a string
                string responseString = new StreamReader(response.GetResponseStream()).ReadToEnd();

                return responseString.FromJson<ApiResponse>();
            }
            catch
            {
                return new ApiResponse { Code = -1, Response = null };
            }
            finally
            {
                if (response != null)
                    response.Close();
            }
        }

        public ApiResponse Post(string path, object objectIn)
        {
            return jsonRequest("POST", path, objectIn);
        }

        public ApiResponse Put(string path, object objectIn)
        {
            return jsonRequest("PUT", path, objectIn);
        }

        public ApiResponse Delete(string path, object objectIn)
        {
            return jsonRequest("DELETE", path, objectIn);
        }

        /// <summary>
        /// The path is appended to ApiUrl with no query string. ContentLength comes from the
        /// encoded byte count, not the string length, so non-ASCII text is counted right: "é" is
        /// one char but two bytes. Error handling matches Get.
        /// </summary>
        private ApiResponse jsonRequest(string method, string path, object objectIn)
        {
            HttpWebResponse response = null;

            try
            {
                string requestString = objectIn.ToJson();
                byte[] bytes = Encoding.UTF8.GetBytes(requestString);

                HttpWebRequest request;
                try
                {
                    request = (HttpWebRequest)HttpWebRequest.Create(Globals.ApiUrl + path);
                    request.Method = method.ToUpper();
                    request.Timeout = timeout;
                    request.ContentType = "application/json; charset=utf-8";//must be json
                    request.ContentLength = bytes.Length;

                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(bytes, 0, bytes.Length);
                    }

                    response = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException ex)
                {
                    /* A WebException will be thrown if the status of the response is not `200 OK` */
                    response = (HttpWebResponse)ex.Response;
                }

                //read the response into a string
                string responseString = new StreamReader(response.GetResponseStream()).ReadToEnd();

                return responseString.FromJson<ApiResponse>();
            }
            catch
            {
                return new ApiResponse { Code = -1, Response = null };
            }
            finally
            {
                if (response != null)
                    response.Close();
            }
        }
    }

    /// <summary>
    /// Result shape for every request. GetCurrentVersionOfVelraVex treats Code 0 as success, with
    /// Response holding the value. -1 is produced locally when sending or parsing throws.
    /// </summary>
    public class ApiResponse
    {
        public int Code { get; set; }
        public object Response { get; set; }
    }
}

/*
 * Wraps one HttpClient per instance, pointed at the WebAPIServiceURL app setting, to send GET,
 * POST and PUT calls and turn JSON replies into objects. Each method follows the same path: send
 * the request, deserialize a 2xx body with Json.NET into T or R, read a 400 body as a ResultEntity
 * and throw its ErrorDetails.ErrorMessage, then call EnsureSuccessStatusCode. The MultipleType
 * variants send a T but read the reply as R.
 */
using System;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Net;

namespace JalteTec.BusinessLayer.ServiceRepository
{
    /// <summary>
    /// Both type parameters are class-constrained so each method can start its result at null and
    /// return null when the body deserializes to nothing.
    /// </summary>
    public class ServiceRepositoryV2<T, R> where T : class where R : class
    {
        /// <summary>
        /// Relative apiUrl values resolve against this client's BaseAddress, so a client assigned
        /// after construction must set its own base address.
        /// </summary>
        public HttpClient client { set; get; }
        public ServiceRepositoryV2()
        {
            client = new HttpClient();
            // A missing key makes AppSettings return null and ToString throw, and a value that is
            // not an absolute URI makes the Uri constructor throw. Under standard relative
            // resolution the base should end with a slash; otherwise its last path segment is
            // replaced by apiUrl.
            client.BaseAddress = new Uri(ConfigurationManager.AppSettings["WebAPIServiceURL"].ToString());
        }

        /// <summary>
        /// Any non-success status other than 400 throws an HttpRequestException that carries the
        /// status, so a 401, 404 or 500 is not mistaken for an empty result.
        /// </summary>
        public async Task<T> GetResponse(string apiUrl)
        {
            T result = null;

            // ConfigureAwait(false) lets the rest of the method resume without the caller's
            // synchronization context, so nothing after this point may depend on that context.
            HttpResponseMessage httpResponse = await client.GetAsync(apiUrl).ConfigureAwait(false);

            if (httpResponse.IsSuccessStatusCode)
            {
                // Throwing x.Exception rethrows the read's AggregateException from inside the
                // continuation, and awaiting the continuation hands that AggregateException to the
                // caller rather than the inner error. The assignment to result finishes before the
                // await returns.
                await httpResponse.Content.ReadAsStringAsync().ContinueWith((x) =>
                {
                    if (x.IsFaulted)
                        throw x.Exception;
                    // A body of "null" or an empty body yields null here.
                    result = JsonConvert.DeserializeObject<T>(x.Result);
                });
            }
            else if (httpResponse.StatusCode == HttpStatusCode.BadRequest)
            {
                await httpResponse.Content.ReadAsStringAsync().ContinueWith((x) =>
                {
                    if (x.IsFaulted)
                        throw x.Exception;
                    // The caller receives a plain Exception carrying the API's error text, without
                    // the status code. Because this throws, EnsureSuccessStatusCode is never
                    // reached on a 400.
                    throw new Exception(JsonConvert.DeserializeObject<ResultEntity>(x.Result).ErrorDetails.ErrorMessage);
                });
            }
            httpResponse.EnsureSuccessStatusCode();
            return result;
        }

        public async Task<T> PostRequest(string apiUrl, T postObject)
        {
            T result = null;

            // JsonMediaTypeFormatter writes postObject as the JSON request body, and the reply is
            // read back as the same type T.
            HttpResponseMessage httpResponse = await client.PostAsync(apiUrl, postObject, new JsonMediaTypeFormatter()).ConfigureAwait(false);

            if (httpResponse.IsSuccessStatusCode)
            {
                await httpResponse.Content.ReadAsStringAsync().ContinueWith((x) =>
                {
                    if (x.IsFaulted)
                        throw x.Exception;
                    result = JsonConvert.DeserializeObject<T>(x.Result);
                });
            }
            else if (httpResponse.StatusCode == HttpStatusCode.BadRequest)
            {
                await httpResponse.Content.ReadAsStringAsync().ContinueWith((x) =>
                {
                    if (x.IsFaulted)
                        throw x.Exception;
                    throw new Exception(JsonConvert.DeserializeObject<ResultEntity>(x.Result).ErrorDetails.ErrorMessage);
                });
            }
            // This line does nothing for a 2xx. For any status other than 400 it throws
            // HttpRequestException, since the 400 branch has already thrown.
            httpResponse.EnsureSuccessStatusCode();
            return result;
        }

        /// <summary>
        /// Sends a T but deserializes the reply as R, for endpoints whose response shape differs
        /// from the request; the 400 handling and status check match PostRequest.
        /// </summary>
        public async Task<R> PostRequestMultipleType(string apiUrl, T postObject)
        {
            R result = null;

            HttpResponseMessage httpResponse = await client.PostAsync(apiUrl, postObject, new JsonMediaTypeFormatter()).ConfigureAwait(false);

            if (httpResponse.IsSuccessStatusCode)
            {
                await httpResponse.Content.ReadAsStringAsync().ContinueWith((x) =>
                {
                    if (x.IsFaulted)
                        throw x.Exception;
                    result = JsonConvert.DeserializeObject<R>(x.Result);
                });
            }
            else if (httpResponse.StatusCode == HttpStatusCode.BadRequest)
            {
                await httpResponse.Content.ReadAsStringAsync().ContinueWith((x) =>
                {
                    if (x.IsFaulted)
                        throw x.Exception;
                    throw new Exception(JsonConvert.DeserializeObject<ResultEntity>(x.Result).ErrorDetails.ErrorMessage);
                });
            }
            httpResponse.EnsureSuccessStatusCode();
            return result;
        }
        /// <summary>
        /// PUT counterpart of PostRequest: non-400 failures also throw with their status here.
        /// </summary>
        public async Task<T> PutRequest(string apiUrl, T putObject)
        {
            T result = null;

            HttpResponseMessage httpResponse = await client.PutAsync(apiUrl, putObject, new JsonMediaTypeFormatter()).ConfigureAwait(false);
            if (httpResponse.IsSuccessStatusCode)
            {
                await httpResponse.Content.ReadAsStringAsync().ContinueWith((x) =>
                {
                    if (x.IsFaulted)
                        throw x.Exception;
                    result = JsonConvert.DeserializeObject<T>(x.Result);
                });
            }
            else if (httpResponse.StatusCode == HttpStatusCode.BadRequest)
            {
                await httpResponse.Content.ReadAsStringAsync().ContinueWith((x) =>
                {
                    if (x.IsFaulted)
                        throw x.Exception;
                    throw new Exception(JsonConvert.DeserializeObject<ResultEntity>(x.Result).ErrorDetails.ErrorMessage);
                });
            }

            httpResponse.EnsureSuccessStatusCode();
            return result;
        }
        /// <summary>
        /// Same as PutRequest except the reply is deserialized as R instead of T.
        /// </summary>
        public async Task<R> PutRequestMultipleType(string apiUrl, T putObject)
        {
            R result = null;

            HttpResponseMessage httpResponse = await client.PutAsync(apiUrl, putObject, new JsonMediaTypeFormatter()).ConfigureAwait(false);
            if (httpResponse.IsSuccessStatusCode)
            {
                await httpResponse.Content.ReadAsStringAsync().ContinueWith((x) =>
                {
                    if (x.IsFaulted)
                        throw x.Exception;
                    result = JsonConvert.DeserializeObject<R>(x.Result);
                });
            }
            else if (httpResponse.StatusCode == HttpStatusCode.BadRequest)
            {
                await httpResponse.Content.ReadAsStringAsync().ContinueWith((x) =>
                {
                    if (x.IsFaulted)
                        throw x.Exception;
                    throw new Exception(JsonConvert.DeserializeObject<ResultEntity>(x.Result).ErrorDetails.ErrorMessage);
                });
            }
            httpResponse.EnsureSuccessStatusCode();
            return result;
        }
    }
}

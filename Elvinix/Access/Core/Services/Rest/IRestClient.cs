/*
 * Async REST client with generic GET, POST and DELETE, each returning a RestResponse of the
 * requested type. It is disposable, so its owner releases it.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Elvinix.Shared.Models.Common;

namespace Elvinix.Access.Core.Services.Rest
{
    public interface IRestClient : IDisposable
    {
        Task<RestResponse<TResult>> Get<TResult>(string url, Dictionary<string, string> parameters = null);
        /// <summary>
        /// Unlike Get and Delete, parameters has no default here.
        /// </summary>
        Task<RestResponse<TResult>> Post<TResult>(string url, Dictionary<string, string> parameters);
        Task<RestResponse<TResult>> Delete<TResult>(string url, Dictionary<string, string> parameters = null);
    }
}

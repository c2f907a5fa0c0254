/*
 * All tests share one HttpClient aimed at SITE_URL or a local default. Get fetches a path, throws
 * on any non-success status, and returns the body.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace BRARENEX.Web.Tests
{
    // The site that run.sh started for the tests.
    public static class Site
    {
        public static readonly HttpClient Client = new HttpClient { BaseAddress = new Uri(Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080") };

        public static async Task<string> Get(string path)
        {
            var response = await Client.GetAsync(path);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }
    }
}

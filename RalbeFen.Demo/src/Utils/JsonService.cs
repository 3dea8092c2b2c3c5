/*
 * Loads demo payloads embedded in this assembly. It builds the resource name from a fixed prefix
 * plus a member name, reads the resource text in full, and has the crypto service decrypt it
 * before returning it.
 */
using RalbeFen.Utils.Interfaces;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using RalbeFen.Demo.Exceptions;

namespace RalbeFen.Demo.Utils
{
    public class JsonService : IJsonService
    {
        private readonly ICryptoService _cryptoService;

        public JsonService(ICryptoService cryptoService)
        {
            _cryptoService = cryptoService;
        }
        /// <summary>
        /// The resource name defaults to the caller's member name, so "GetUsage" maps to
        /// "RalbeFen.Demo.Data.GetUsage".
        /// </summary>
        public async Task<string> ReadJsonFile([CallerMemberName] string memberName = "")
        {
            try
            {
                var resourceName = "RalbeFen.Demo.Data." + memberName;

                var assembly = typeof(JsonService).GetTypeInfo().Assembly;
                // GetManifestResourceStream returns null for an unknown name, so the StreamReader
                // constructor throws and the catch turns that into NotAvailableInDemoException.
                using (var stream = assembly.GetManifestResourceStream(resourceName))
                using (var reader = new StreamReader(stream))
                {
                    var json = await reader.ReadToEndAsync();
                    return await _cryptoService.DecryptDemoData(json); ;
                }
            }
            catch (Exception)
            {
                throw new NotAvailableInDemoException();
            }
        }
    }
}

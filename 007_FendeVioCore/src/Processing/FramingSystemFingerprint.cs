/*
 * Produces a SHA-256 hex fingerprint of a sequence of objects. Each object is serialized to a JSON
 * token with the shared settings and stripped of the listed bookkeeping properties at every depth.
 * The tokens are collected in input order into one array, which is hashed as compact UTF-8 text.
 * Reordering the input changes the hash, and null entries stay as JSON null so their positions
 * still count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using System.Text;
using FendeVio.Models.Json;

namespace FendeVio.Core.Processing
{
    /// <summary>
    /// Computes a deterministic hash from FramingSystem JSON using manual traversal.
    /// </summary>
    public class FramingSystemFingerprint
    {
        /// <summary>
        /// Names removed from every JSON object at any depth before hashing, so objects that differ
        /// only in these fields give the same fingerprint; matching is by exact property name.
        /// </summary>
        private static readonly string[] IgnoredProperties = new[]
        {
            "lastModified",
            "createdOn",
            "createdBy",
            "lastModifiedBy",
            "notes",
            "url",
            "cadFilePath"
        };

        public static string Compute(IEnumerable<object> systems)
        {
            var serializer = JsonSerializer.Create(JsonSettings.CreateJsonSettings());

            var snapshotArray = new JArray();
            foreach (var framingSystem in systems)
            {
                if (framingSystem == null)
                {
                    snapshotArray.Add(JValue.CreateNull());
                    continue;
                }

                JToken token = JToken.FromObject(framingSystem, serializer);
                StripIgnored(token);
                snapshotArray.Add(token);
            }

            string canonicalJson = snapshotArray.ToString(Formatting.None);
            byte[] bytes = Encoding.UTF8.GetBytes(canonicalJson);
            byte[] hash = SHA256.HashData(bytes);
            return Convert.ToHexString(hash);
        }

        private static void StripIgnored(JToken token)
        {
            if (token is JObject obj)
            {
                foreach (var name in IgnoredProperties)
                {
                    obj.Remove(name);
                }

                // Recurses into each remaining property value after removal, so nested objects and
                // arrays are stripped as well.
                foreach (var child in obj.Properties().ToList())
                {
                    StripIgnored(child.Value);
                }
            }
            else if (token is JArray arr)
            {
                foreach (var child in arr)
                {
                    StripIgnored(child);
                }
            }
        }
    }
}

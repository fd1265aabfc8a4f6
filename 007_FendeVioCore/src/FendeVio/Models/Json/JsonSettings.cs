using System;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace FendeVio.Models.Json
{
    /// <summary>
    /// The serializer settings of saved jobs: enums by name, and the concrete class of a command or
    /// assembly in "$type" where a list holds several kinds. Only classes of this library are named
    /// or read there.
    /// </summary>
    public static class JsonSettings
    {
        public static JsonSerializerSettings CreateJsonSettings()
        {
            var settings = new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.Auto,
                SerializationBinder = new ModelTypeBinder(),
                NullValueHandling = NullValueHandling.Ignore,
                ObjectCreationHandling = ObjectCreationHandling.Replace,
            };
            settings.Converters.Add(new StringEnumConverter());
            return settings;
        }

        /// <summary>A copy of a model sharing nothing with it, made by writing and reading it with these settings.</summary>
        public static T DeepCopy<T>(T model)
        {
            var settings = CreateJsonSettings();
            return (T)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(model, typeof(T), settings), typeof(T), settings);
        }

        private sealed class ModelTypeBinder : ISerializationBinder
        {
            private static readonly Assembly ModelAssembly = typeof(Job).Assembly;

            public Type BindToType(string assemblyName, string typeName)
            {
                Type type = typeName.StartsWith("FendeVio.", StringComparison.Ordinal) ? ModelAssembly.GetType(typeName) : null;
                return type ?? throw new JsonSerializationException("Unknown model type in job data: " + typeName);
            }

            public void BindToName(Type serializedType, out string assemblyName, out string typeName)
            {
                assemblyName = null;
                typeName = serializedType.FullName;
            }
        }
    }
}

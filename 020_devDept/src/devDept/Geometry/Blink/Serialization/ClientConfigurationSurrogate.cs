using System;

namespace devDept.Geometry.Blink.Serialization
{
    /// <summary>The saved form of a <see cref="ClientConfiguration"/>.</summary>
    [Serializable]
    internal class ClientConfigurationSurrogate
    {
        public bool Bagging;

        internal ClientConfigurationSurrogate(ClientConfiguration obj)
        {
            Bagging = obj.Bagging;
        }
    }
}

/*
 * Holds three settings (language, connect-on-boot and the DotykOn flag) and writes them through
 * ISerializable, so a binary formatter stores them under fixed keys; an XML serializer would use
 * the three public properties instead.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

namespace MwManager.Utils
{
    [Serializable]
    public class AppSettings : ISerializable
    {
        private string Lang;
        private bool TryConnectOnboot;
        private bool DotykOn;
        public string Language
        {
            get { return Lang; }
            set { Lang = value; }
        }
        public bool DotykInitialize
        {
            get { return DotykOn; }
            set { DotykOn = value; }
        }
        public bool TryConnectOnBoot
        {
            get { return TryConnectOnboot; }
            set { TryConnectOnboot = value; }
        }
        public AppSettings()
        {
            Lang = String.Empty;
            TryConnectOnBoot = false;
            DotykOn = false;
        }
        /// <summary>
        /// Deserialization constructor: the keys must match those written in GetObjectData,
        /// including "DOTYK" for DotykOn, or reading throws SerializationException.
        /// </summary>
        public AppSettings(SerializationInfo info, StreamingContext context)
        {
            Lang = info.GetString("Lang");
            TryConnectOnboot = info.GetBoolean("TryConnectOnBoot");
            DotykOn = info.GetBoolean("DOTYK");
        }
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Lang", Lang);
            info.AddValue("TryConnectOnBoot", TryConnectOnBoot);
            info.AddValue("DOTYK", DotykOn);
        }
    }
}

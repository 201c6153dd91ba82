/*
 * Loads and saves one settings object of type T, using either BinaryFormatter or XmlSerializer as
 * chosen by Type. Write and Read report failure as false instead of throwing. Read sets Opened
 * only after a successful load. Binary reads go through a nested binder that resolves types only
 * from T's own assembly.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace MwManager.Utils {
    public class Config<T> where T : ISerializable, new() {
        public enum ConfigType { Binary, XML }
        public bool Opened;
        public ConfigType Type;
        public T Data;
        public string FileName;

        /// <summary>
        /// The default format is Binary whatever the file name says; Data starts as a fresh T, so
        /// Write works before any Read.
        /// </summary>
        public Config() {
            FileName = "config.xml";
            Data = new T();
            Opened = false;
            Type = ConfigType.Binary;
        }

        public bool Write() {
            return Write(FileName);
        }
        public bool Write(string filename) {
            Stream stream;
            try {
                // FileMode.Create truncates an existing file at once, so a later serialization
                // error leaves the file empty or partly written.
                stream = File.Open(filename, FileMode.Create);
            }
            catch {
                return false;
            }

            bool result = true;

            try {
                switch (Type) {
                    case ConfigType.Binary:
                        BinaryFormatter bf = new BinaryFormatter();
                        bf.Serialize(stream, Data);
                        break;
                    case ConfigType.XML:
                        XmlSerializer xs = new XmlSerializer(typeof(T));
                        xs.Serialize(stream, Data);
                        break;
                }
            }
            catch (Exception) {
                result = false;
            }

            stream.Close();
            return result;
        }
        public bool Read() {
            return Read(FileName);
        }
        public bool Read(string filename) {
            // Cleared first, so a failed load never keeps a true left over from an earlier
            // success.
            Opened = false;
            Stream stream;
            try {
                stream = File.Open(filename, FileMode.Open);
            }
            catch (Exception) {
                return false;
            }

            bool result = true;

            try {
                switch (Type) {
                    case ConfigType.Binary:
                        BinaryFormatter bf = new BinaryFormatter();
                        bf.Binder = new ConfigBinder();
                        // Data is replaced only after deserialization and the cast both succeed;
                        // on any failure it keeps its previous value.
                        Data = (T)bf.Deserialize(stream);
                        break;
                    case ConfigType.XML:
                        XmlSerializer xs = new XmlSerializer(typeof(T));
                        Data = (T)xs.Deserialize(stream);
                        break;
                }
                Opened = true;
            }
            catch (Exception) {
                result = false;
            }

            stream.Close();
            return result;
        }

        private sealed class ConfigBinder : SerializationBinder {
            /// <summary>
            /// Called for each type the formatter resolves. A type whose assembly simple name
            /// differs from T's, or that is missing from that assembly, raises
            /// SerializationException, and Read's catch turns that into false.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName) {
                Assembly own = typeof(T).Assembly;
                if (new AssemblyName(assemblyName).Name != own.GetName().Name)
                    throw new SerializationException("Unexpected type in config: " + typeName);
                Type type = own.GetType(typeName);
                if (type == null)
                    throw new SerializationException("Unexpected type in config: " + typeName);
                return type;
            }
        }
    }
}

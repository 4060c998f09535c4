/*
 * Serialize and Deserialize go through protobuf-net's default Serializer until SetSerializer
 * installs a TypeModel; after that, both use the installed model. Null input to Deserialize skips
 * decoding entirely. Instead, the result comes from the type's ProtoCustomAttribute, which is
 * looked up by reflection once and cached per type.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.IO;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SPASProtocol.Utility
{
    public class ProtobufUtility
    {
        /// <summary>
        /// Filled on first null decode per type; a null entry means the type has no attribute.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, ProtoCustomAttribute> ms_customAttributes =
            new ConcurrentDictionary<Type, ProtoCustomAttribute>();

        private static TypeModel ms_serializer = null;
        private static bool ms_isCustomSerializer = false;

        /// <summary>
        /// The switch is one-way in the shown code; every later Serialize and Deserialize call uses
        /// this model.
        /// </summary>
        public static void SetSerializer(TypeModel serializer)
        {
            ms_serializer = serializer;
            ms_isCustomSerializer = true;
        }

        public static T Deserialize<T>(byte[] bytes) where T : class, new()
        {
            if (bytes == null)
            {
                bool isAllowNull = false;

                var type = typeof(T);
                // On a cache miss the attribute is read by reflection and stored, or null is
                // stored so the reflection is not repeated for types without it.
                if (ms_customAttributes.ContainsKey(type) == false)
                {
                    var protoCustomAttributes = type.GetCustomAttributes(typeof(ProtoCustomAttribute), false);
                    if (protoCustomAttributes.Length > 0)
                    {
                        ms_customAttributes.TryAdd(type, protoCustomAttributes[0] as ProtoCustomAttribute);
                    }
                    else
                    {
                        ms_customAttributes.TryAdd(type, null);
                    }
                }
                if (ms_customAttributes[type] != null)
                {
                    isAllowNull = ms_customAttributes[type].IsAllowNull;
                }

                // Without IsAllowNull, null bytes give null; with it, they give a fresh
                // default-constructed T.
                if (isAllowNull == false)
                    return default (T);

                return new T();
            }

            T instance = default(T);

            // The bytes are copied into a new stream and rewound to position zero so the
            // deserializer reads from the start.
            using (var stream = new MemoryStream())
            {
                stream.Write(bytes, 0, bytes.Length);
                stream.Position = 0;
                if (ms_isCustomSerializer)
                {
                    instance = (T)ms_serializer.Deserialize(stream, null, typeof(T));
                }
                else
                {
                    instance = Serializer.Deserialize<T>(stream);    
                }
            }

            return instance;
        }

        public static byte[] Serialize<T>(T instance)
        {
            byte[] bytes;
            using (var stream = new MemoryStream())
            {
                if (ms_isCustomSerializer)
                {
                    ms_serializer.Serialize(stream, instance);
                }
                else
                {
                    Serializer.Serialize<T>(stream, instance);    
                }
                
                // Rewinding matters because after writing the position is at the end, and Read
                // would copy nothing.
                stream.Position = 0;     //设置stream的读写指针的位置

                bytes = new byte[stream.Length];
                stream.Read(bytes, 0, bytes.Length);

                stream.Close();
            }

            return bytes;
        }
    }
}

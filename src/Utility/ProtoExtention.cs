/*
 * Lets a class encode itself by passing itself, cast to its own type T, to
 * ProtobufUtility.Serialize.
 */
namespace SPASProtocol.Utility{
	public abstract class ProtoExtention<T> : IEncodable where T : ProtoExtention<T> {
		public byte[] Encode()	{
			return ProtobufUtility.Serialize(this as T);
		}
	}
}

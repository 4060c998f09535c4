/*
 * Anything that can turn itself into a byte array through Encode.
 */
namespace SPASProtocol{
	public interface IEncodable {
		byte[] Encode ();
	}
}

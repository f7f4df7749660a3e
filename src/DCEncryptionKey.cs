/*
 * Pairs key bytes with a separately set length that nothing here checks.
 */
namespace Pritebex.DCWlan
{
	public class DCEncryptionKey
	{
		public byte[] key;
		public int len;
	}
}

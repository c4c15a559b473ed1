/*
 * Keeps a copy of the first eight bytes of sourceBytes; a shorter array throws
 * IndexOutOfRangeException.
 */
namespace Atalasoft.Imaging {
    internal class MACAddress {
        public byte[] Address;
        public MACAddress(byte[] sourceBytes) {
            Address = new byte[8];
            for (int i = 0; i < Address.Length; i++) {
                Address[i] = sourceBytes[i];
            }
        }
    }
}

/*
 * Wraps a FileStream so every byte read or written is XORed with a repeating key, so the same step
 * both scrambles and unscrambles. SetEncryptKey must be called before any Read or Write.
 */
using System.IO;

public class EncryptStream : FileStream
{
    byte[] encryptKey;
    public EncryptStream(string path,  FileMode mode, FileAccess access, FileShare share, int bufferSize, bool useAsync) : base(path, mode, access, share, bufferSize, useAsync) {

    }

    public EncryptStream(string path, FileMode mode, FileAccess access) : base(path, mode, access) {

    }

    public EncryptStream(string path, FileMode mode) : base(path, mode) {

    }

    public void SetEncryptKey(byte[] encryptKey) {
        this.encryptKey = encryptKey;
    }

    public override int Read(byte[] array, int offset, int count) {
        long start = Position;
        int readCount = base.Read(array, offset, count);
        // The key byte is chosen by the byte's position in the file, not by its index in the
        // caller's array. With a 4-byte key, the byte at file position 6 is XORed with key[2].
        for (int i = offset; i < offset + readCount; ++i) {
            array[i] ^= encryptKey[(int)((start + i - offset) % encryptKey.Length)];
        }
        return readCount;
    }

    public override void Write(byte[] array, int offset, int count) {
        // The caller's array is scrambled in place before writing, so it holds scrambled bytes
        // after the call.
        long start = Position;
        for (int i = offset; i < offset + count; ++i) {
            int index = (int)((start + i - offset) % encryptKey.Length);
            array[i] = (byte)((int)array[i] ^ encryptKey[index]);
        }
        base.Write(array, offset, count);
    }
}

/*
 * Reads a license file, unscrambles its bytes into a KEYDATA record, verifies a word checksum and
 * two generator-derived mask bytes, and decrypts the email and name with further generator output.
 * DecodeLic drives everything from the static seed that GenRnd advances, so every GenRnd call has
 * to stay in its current order. Validate first resolves a path through GetOrCreateLicensePath,
 * which may create an empty file. It then decodes that file and accepts it on two decoded fields.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace SC_LicenseReader
{
    public class ReadAndValidateLicense
    {
        // Seed of the Park-Miller-Carta pseudo-random number generator
        private static ulong seed31pmc;

        /// <summary>
        /// The first byte seeds the generator; bytes from offset 73 onward are a permutation of the
        /// structure's bytes. The method rebuilds that permutation, gathers the structure bytes
        /// back, and returns the record with ok set to 1 or 0. The out value is the computed
        /// checksum, or 0 on an early return.
        /// </summary>
        public static KEYDATA DecodeLic(string filePath, out uint checksum)
        {
            byte[] tbuf = File.ReadAllBytes(filePath);
            // The arrays are pre-sized so that early returns still hand back 60-byte email and
            // name buffers.
            KEYDATA keyData = new KEYDATA { email = new byte[Constants.PROT_STRLENG], name = new byte[Constants.PROT_STRLENG] };
            int keyDataStart = 73; // Scrambled key data starts after this header
            int rDiff = tbuf.Length - keyDataStart; // All Scrambled we need to Unscramble
            int[] bufPos = new int[Constants.PROT_BUFSIZE]; // Array to Unscramble random position in buffer
            int[] usedPos = new int[Constants.PROT_BUFSIZE];

            // With Pack=1 the structure is 176 bytes, so accepted files are 176 to 511 bytes long;
            // an empty newly created license file ends here.
            if (tbuf.Length < Marshal.SizeOf(typeof(KEYDATA)) || tbuf.Length >= Constants.PROT_BUFSIZE)
            {
                checksum = 0;
                return keyData;
            }

            // The seed comes only from the first byte, so files sharing that byte share the same
            // scramble order and keystream.
            seed31pmc = tbuf[0]; // Initialize random modulator with license type    
            for (int i = 0; i < rDiff; i++)
            {
                // This pass advances the generator once per scrambled byte before any value is
                // used, and lists the candidate offsets 73 to length-1 in order.
                GenRnd();
                usedPos[i] = i + keyDataStart;
            }
            // Should work Both Way Forward convert KeyData to Bytearray or Protection Buffer Back to KeyData
            int availableLength = rDiff;
            for (int i = 0; i < tbuf.Length - keyDataStart; i++)
            {
                // Positions are drawn without replacement. With three left, [73,74,75], a value
                // where rnd%3 is 1 takes 74 and leaves [73,75].
                uint position = (uint)(GenRnd() % (ulong)availableLength);
                bufPos[i] = usedPos[position];

                // Shift elements to avoid repeats
                for (int j = (int)position; j < availableLength - 1; j++)
                    usedPos[j] = usedPos[j + 1];

                // Shrinking the range keeps each later draw inside the unused entries, so no
                // offset is picked twice.
                availableLength--;
            }

            // Rebuild original structure bytes
            byte[] keyDataBytes = new byte[Marshal.SizeOf(typeof(KEYDATA))];
            for (int i = 0; i < keyDataBytes.Length; i++)
            {
                // Out of index would crash App
                if (bufPos[i] < 0 || bufPos[i] >= Constants.PROT_BUFSIZE)
                {
                    checksum = 0;
                    return keyData;
                }
                // The i-th structure byte comes from the i-th drawn file offset.
                keyDataBytes[i] = tbuf[bufPos[i]];
            }

            // Convert the bytes copied back into KEYDATA structure 
            keyData = ByteArrayToStructure<KEYDATA>(keyDataBytes);
            // Calculate checksum       
            checksum = 0;
            {
                // The checksum field sits at offset 108, so the sum covers the first 27 four-byte
                // words.
                int offset = Marshal.OffsetOf(typeof(KEYDATA), "checksum").ToInt32();
                for (int i = 0; i < offset; i += sizeof(int))
                {
                    // Words are read in the platform's byte order, and the uint sum wraps on
                    // overflow in the default unchecked context.
                    uint tmp = BitConverter.ToUInt32(keyDataBytes, i);
                    checksum += tmp;
                }
            }
            // validate decoded license 
            keyData.ok = (keyData.checksum == checksum) ? 1 : 0;

            // compare name mask
            byte v = (byte)GenRnd();
            // The mask bytes are the low bytes of the next two generator values after the shuffle.
            // A mismatch clears ok and nudges the stored checksum.
            if (keyData.nameMask != v)
            {
                keyData.ok = 0;
                keyData.checksum++;
            }
            // compare email mask
            byte n = (byte)GenRnd();
            if (keyData.emailMask != n)
            {
                keyData.ok = 0;
                keyData.checksum--;
            }

            // Decrypt email address
            for (int i = 0; i < Constants.PROT_STRLENG; i++)
            {
                // The email is XORed with the next 60 generator values, whether or not the checks
                // passed.
                keyData.email[i] ^= (byte)GenRnd();
            }
            // Decrypt name if is okay
            if (keyData.ok != 0)
            {
                // The name keystream follows directly after the email's, so it only lines up
                // because the email loop has run first.
                for (int i = 0; i < Constants.PROT_STRLENG; i++)
                {
                    keyData.name[i] ^= (byte)GenRnd();
                }
            }
            else
            {
                // On failure the name stays encrypted and its first byte is overwritten with the
                // stored mask.
                keyData.name[0] = keyData.nameMask;
            }
            return keyData;
        }
        // Park-Miller-Carta Pseudo-Random Number Generator
        private static ulong GenRnd()
        {
            ulong tmp;
            // The product 16807 × seed modulo 2^31−1 is formed from 16-bit halves, so no
            // intermediate value exceeds 64 bits. Adding the high part shifted down by 15 folds
            // the overflow back in.
            ulong result = 16807 * (seed31pmc & 0xFFFF);
            tmp = 16807 * (seed31pmc >> 16);
            result += (tmp & 0x7FFF) << 16;
            result += tmp >> 15;

            // One subtraction is enough to bring the folded sum back below 2^31−1.
            if (result > 0x7FFFFFFF)
                result -= 0x7FFFFFFF;

            return seed31pmc = result;
        }

        private static T ByteArrayToStructure<T>(byte[] bytes) where T : struct
        {
            // Pinning keeps the array from moving while PtrToStructure reads it. The finally block
            // releases the pin even when marshalling throws.
            var handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            try
            {
                return (T)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(T));
            }
            finally
            {
                handle.Free();
            }
        }

        private static string GetOrCreateLicensePath(string appName)
        {
            string fileName = "license.camlic";
            // The shared application-data folder is checked first, and a file there wins over the
            // per-user copy.
            string systemConfigDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string systemLicensePath = Path.Combine(systemConfigDir, fileName);

            if (Directory.Exists(systemConfigDir) && File.Exists(systemLicensePath))
            {
                Console.WriteLine("License file found in system-wide config directory.");
                return systemLicensePath;
            }

            string userConfigDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), appName);
            string userLicensePath = Path.Combine(userConfigDir, fileName);

            if (Directory.Exists(userConfigDir) && File.Exists(userLicensePath))
            {
                Console.WriteLine("License file found in user-specific application data directory.");
                return userLicensePath;
            }

            try
            {
                if (!Directory.Exists(userConfigDir))
                {
                    Directory.CreateDirectory(userConfigDir);
                }

                // An empty file is written even when the directory already exists, and its path is
                // returned. Decoding it later fails the size test and yields a record that is not
                // accepted.
                File.WriteAllText(userLicensePath, "");
                Console.WriteLine("License file created in user-specific application data directory.");
                return userLicensePath;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Failed to create license file: {ex.Message}");
                return null;
            }
        }

        public static (bool IsValid, string Reason, string LicensePath) Validate(string appName)
        {
            string filePath = GetOrCreateLicensePath(appName);
            if (filePath == null)
            {
                return (false, "No valid License was found", filePath);
            }

            if (!File.Exists(filePath))
            {
                return (false, "License file not found.", filePath);
            }

            try
            {             
                    uint checksum;
                    KEYDATA keydata = DecodeLic(filePath, out checksum);

                    // Acceptance needs islicense equal to 42 and int2 equal to INT2_VAL + 8, which
                    // is 1913303270.
                    if (keydata.islicense == Constants.PROT_ISLICENSE && keydata.int2 - Constants.INT2_VAL == Constants.CDUMMY1_VAL)
                    {
                        return (true, "License is valid.", filePath);
                    }                
                return (false, "No valid License was found", filePath);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Exception occurred: {ex.Message}");
                // Read and marshalling errors from decoding end up here, along with the path that
                // was tried.
                return (false, $"Exception occurred: {ex.Message}", filePath);
            }
        }
    }

    /// <summary>
    /// Sizes and fixed values shared by decoding, the structure layout and validation.
    /// </summary>
    internal static class Constants
    {
        // Define constants
        public const int PROT_STRLENG = 60;
        public const int PROT_CHK1 = 3;
        public const int PROT_CHK2 = 93;
        public const int PROT_CHK3 = 42;
        public const int PROT_BUFSIZE = 512;
        public const int PROT_IDSIZE = 8;
        public const int PROT_NOTEVAL = 38;
        public const int PROT_ISLICENSE = 42; // If Key is a License and not Eval Demo Key

        // Magic Checksum - Ints
        public const int INT2_VAL = 1913303262;
        public const int INT3_VAL = -1836327774;
        public const int INT4_VAL = 284934698;
        public const int CDUMMY1_VAL = 8; // Checks fail if this is changed.
        public const int CDUMMY2_VAL = 100;
        public const int CDUMMY3_VAL = 42;
    }

    /// <summary>
    /// Pack=1 and the fixed 60-byte ByValArray fields give a 176-byte layout with no padding. Field
    /// order fixes the byte offsets that the checksum and gather steps rely on.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct KEYDATA
    {
        public int id;
        public int pluginId;
        public byte eval;
        public byte nameMask;
        public byte emailMask;
        public byte cDummy1;
        public int int4;
        public long evalDate;
        public int price;
        public byte val1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.PROT_STRLENG)]
        public byte[] email;
        public byte val2;
        public byte registered2;
        public byte nameCheck;
        public byte val3;
        public byte islicense;
        public byte cDummy2;
        public byte cDummy3;
        public int cost;
        public int int2;
        public int int3;
        public uint checksum;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.PROT_STRLENG)]
        public byte[] name;
        /// <summary>
        /// This field is not read from the license; DecodeLic sets it after checking the checksum
        /// and masks.
        /// </summary>
        public int ok;
    }
}

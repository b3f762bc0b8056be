// Stand-in for the disk-encryption engine's command line (VeraCryptFormat.exe and VeraCrypt-x64.exe),
// whose driver cannot run here. The build copies this one program under both names.
//   /create "file" /password P /size N[K|M|G|T]  writes a container of that size whose header holds
//                                                 a salt and the SHA-512 of salt and password.
//   /volume "file" /letter X /password P [/m ro]  checks the password and makes the drive root X:\
//                                                 (read-only with /m ro); exits 1 when it fails.
//   /dismount X                                   removes the (empty) drive root X:\.
// Other options (/encryption, /hash, /filesystem, /silent, /q) are accepted and ignored.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace VeraCrypt
{
    static class Program
    {
        static readonly byte[] Magic = Encoding.ASCII.GetBytes("SDDSTUB1");
        const int SaltLength = 32;

        // The drive root is named by its literal name, which MONO_IOMAP would rewrite in System.IO.
        [DllImport("libc", SetLastError = true)]
        static extern int rmdir(string path);

        [DllImport("libc", SetLastError = true)]
        static extern int chmod(string path, int mode);

        const int ReadOnlyMode = 0x16D; // r-xr-xr-x

        static readonly string[] Valued = { "create", "volume", "letter", "password", "size", "encryption", "hash", "filesystem", "dismount", "m" };

        static int Main(string[] args)
        {
            var options = new Dictionary<string, string>();
            for (int i = 0; i < args.Length; i++)
            {
                string name = args[i].TrimStart('/').ToLowerInvariant();
                options[name] = Valued.Contains(name) && i + 1 < args.Length ? args[++i] : "";
            }

            string value;
            if (options.TryGetValue("create", out value))
            {
                return Create(value, options["password"], ParseSize(options["size"]));
            }
            if (options.TryGetValue("volume", out value))
            {
                string mode;
                options.TryGetValue("m", out mode);
                return Mount(value, options["letter"], options["password"], mode == "ro");
            }
            if (options.TryGetValue("dismount", out value))
            {
                return rmdir(value + ":\\");
            }
            Console.Error.WriteLine("unknown command");
            return 2;
        }

        static long ParseSize(string size)
        {
            int power = "KMGT".IndexOf(char.ToUpperInvariant(size[size.Length - 1])) + 1;
            string digits = power > 0 ? size.Substring(0, size.Length - 1) : size;
            return long.Parse(digits) << (10 * power);
        }

        static byte[] Hash(byte[] salt, string password)
        {
            using (SHA512 sha = SHA512.Create())
            {
                return sha.ComputeHash(salt.Concat(Encoding.UTF8.GetBytes(password)).ToArray());
            }
        }

        static int Create(string file, string password, long size)
        {
            byte[] salt = new byte[SaltLength];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            using (FileStream fs = new FileStream(file, FileMode.Create))
            {
                fs.Write(Magic, 0, Magic.Length);
                fs.Write(salt, 0, salt.Length);
                byte[] hash = Hash(salt, password);
                fs.Write(hash, 0, hash.Length);
                fs.SetLength(size);
            }
            return 0;
        }

        static int Mount(string file, string letter, string password, bool readOnly)
        {
            if (!File.Exists(file))
            {
                Console.Error.WriteLine("no such container");
                return 1;
            }
            byte[] header = new byte[Magic.Length + SaltLength + 64];
            using (FileStream fs = File.OpenRead(file))
            {
                if (fs.Read(header, 0, header.Length) < header.Length || !header.Take(Magic.Length).SequenceEqual(Magic))
                {
                    Console.Error.WriteLine("not a container");
                    return 1;
                }
            }
            byte[] salt = header.Skip(Magic.Length).Take(SaltLength).ToArray();
            if (!Hash(salt, password).SequenceEqual(header.Skip(Magic.Length + SaltLength)))
            {
                Console.Error.WriteLine("wrong password");
                return 1;
            }
            Directory.CreateDirectory(letter + ":\\");
            if (readOnly)
            {
                chmod(letter + ":\\", ReadOnlyMode);
            }
            return 0;
        }
    }
}

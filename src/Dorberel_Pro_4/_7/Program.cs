using System;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Dorberel_Pro_4._7
{
    /// <summary>
    /// Startup runs in a fixed order: single-instance lock, connection decryption, machine check,
    /// library loading, then the main window. Any failure before the window shows a message and
    /// returns.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Kept in a static field so the mutex object stays alive for the whole run. The name stays
        /// claimed only while this object exists.
        /// </summary>
        private static System.Threading.Mutex instanceMutex;

        public static bool IsRestricted = false;
        public static bool SkipMachineCheck = false;

        //Initialization vector used to decrypt the connection string...
        private static readonly byte[] initVector = Encoding.ASCII.GetBytes(ResourceStrings.Lookup(507422701));
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>

        [STAThread]
        static void Main(string[] args)
        {
            //Set connection string variable...
            string connectionString = string.Empty;

            //Prevent the program from being opened more than once at the same time...
            bool createdNew = false;
            // The mutex is named after the product name, so a second copy started in the same
            // session gets createdNew false.
            instanceMutex = new System.Threading.Mutex(true, System.Windows.Forms.Application.ProductName.ToString(), out createdNew);

            if (createdNew)
            {
                //If the connection string has not been set...
                if (connectionString == string.Empty)
                {
                    //If database location parameter is not empty...
                    if (args.Length != 0)
                    {
                        // Bad base64, a wrong passphrase or a padding error all land in the catch.
                        // They give the same message as a missing argument.
                        try
                        {
                            //Decrypt connection string for security reason if the database is centralized...
                            connectionString = Decrypt(args[0], ResourceStrings.Lookup(507427185));
                        }
                        //Or if database location parameter is not accessible...
                        catch
                        {
                            MessageBox.Show(ResourceStrings.Lookup(507427230), ResourceStrings.Lookup(507427273));
                            return;
                        }
                    }
                    //Or if no database location parameter was given...
                    else
                    {
                        MessageBox.Show(ResourceStrings.Lookup(507427230), ResourceStrings.Lookup(507427273));
                        return;
                    }
                }

                //Si la connexion avec la base SQL se fait...
                ConfigLoader config = new ConfigLoader(connectionString);

                // When this is true, the machine list is never read.
                if (!SkipMachineCheck)
                {
                    //Verify hardware ID...
                    SerialNumberReader serialReader = new SerialNumberReader();
                    string serialNumber = serialReader.ReadSerialNumber();

                    bool isAllowed = false;
                    foreach (string allowedId in ConfigLoader.Options.AllowedMachineIds)
                    {
                        // This is an exact, case-sensitive match. An empty list rejects every
                        // machine.
                        if (allowedId == serialNumber)
                        {
                            isAllowed = true;
                            break;
                        }
                    }

                    //If hardware ID isn't on the list...
                    if (!isAllowed)
                    {
                        //Display an alert...
                        MessageBox.Show(ResourceStrings.Lookup(507426832), ResourceStrings.Lookup(507427273));

                        return;
                    }
                }

                //Load library...
                AssemblyLoader.Load(ResourceStrings.Lookup(507427032), ResourceStrings.Lookup(507427054));

                // This library is loaded only for a centralized database.
                if (ConfigLoader.Options.IsCentralized)
                    AssemblyLoader.Load(ResourceStrings.Lookup(507422488), ResourceStrings.Lookup(507422511));

                AssemblyLoader.Load(ResourceStrings.Lookup(507422534), ResourceStrings.Lookup(507422575));

                //Start UI...
                AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
                // Both settings must come before any window is created;
                // SetCompatibleTextRenderingDefault throws once one exists.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm6());
            }
            else
            {
                MessageBox.Show(ResourceStrings.Lookup(507422616), ResourceStrings.Lookup(507427273));
            }
        }

        /// <summary>
        /// Assembly names the runtime cannot find are passed on to AssemblyLoader. A null return
        /// leaves the load failing.
        /// </summary>
        private static System.Reflection.Assembly OnAssemblyResolve(object sender, System.ResolveEventArgs e)
        {
            return AssemblyLoader.Load(e.Name);
        }

        //Decrypt connection string...
        public static string Decrypt(string cipherText, string passPhrase)
        {
            // The argument must be base64, otherwise FormatException is thrown.
            byte[] cipherBytes = Convert.FromBase64String(cipherText);

            // The salt is null, so the same passphrase always yields the same 32-byte key.
            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, null);
            byte[] keyBytes = password.GetBytes(32);

            RijndaelManaged symmetricKey = new RijndaelManaged();
            // RijndaelManaged defaults to 128-bit blocks, so initVector must be exactly 16 bytes.
            symmetricKey.Mode = CipherMode.CBC;

            using (ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVector))
            {
                using (MemoryStream memoryStream = new MemoryStream(cipherBytes))
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                    {
                        // Padding only adds bytes, so the plaintext never exceeds the ciphertext
                        // length. For example, 48 cipher bytes hold 32 to 47 text bytes.
                        byte[] plainBytes = new byte[cipherBytes.Length];
                        int byteCount = cryptoStream.Read(plainBytes, 0, plainBytes.Length);

                        // Only byteCount bytes are decoded, so the unused tail of the buffer never
                        // reaches the string.
                        return Encoding.UTF8.GetString(plainBytes, 0, byteCount);
                    }
                }
            }
        }
    }
}

// Stand-in for Windows' regedit.exe, which PAC Utility starts and which the README uses to set
// up a host's registry. Only "regedit.exe /s file.reg" is known: it imports the file into the
// registry (Mono's, here): [key] opens or creates a key, "name"="text" and "name"=dword:hex set
// values (@ is the default value), and [-key] deletes a key with all below it.
using System;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace RegEdit
{
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2 || args[0].ToLower() != "/s")
            {
                Console.Error.WriteLine("usage: regedit.exe /s file.reg");
                return 1;
            }

            RegistryKey key = null;
            foreach (string sLine in File.ReadAllLines(args[1]))
            {
                string line = sLine.Trim();
                Match value = Regex.Match(line, "^(@|\"((?:[^\"\\\\]|\\\\.)*)\")=(?:\"((?:[^\"\\\\]|\\\\.)*)\"|dword:([0-9A-Fa-f]{1,8}))$");

                if (line.StartsWith("[-") && line.EndsWith("]"))
                {
                    string path = line.Substring(2, line.Length - 3);
                    Root(path).DeleteSubKeyTree(SubKey(path), false);
                    key = null;
                }
                else if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    if (key != null)
                        key.Close();
                    string path = line.Substring(1, line.Length - 2);
                    key = Root(path).CreateSubKey(SubKey(path));
                }
                else if (key != null && value.Success)
                {
                    string name = value.Groups[1].Value == "@" ? "" : Unescape(value.Groups[2].Value);
                    if (value.Groups[4].Success)
                        key.SetValue(name, unchecked((int)Convert.ToUInt32(value.Groups[4].Value, 16)), RegistryValueKind.DWord);
                    else
                        key.SetValue(name, Unescape(value.Groups[3].Value), RegistryValueKind.String);
                }
            }
            if (key != null)
                key.Close();
            return 0;
        }

        static RegistryKey Root(string path)
        {
            switch (path.Split('\\')[0])
            {
                case "HKEY_LOCAL_MACHINE":
                    return Registry.LocalMachine;
                case "HKEY_CURRENT_USER":
                    return Registry.CurrentUser;
                default:
                    throw new ArgumentException("Unknown root key: " + path);
            }
        }

        static string SubKey(string path)
        {
            return path.Substring(path.IndexOf('\\') + 1);
        }

        static string Unescape(string text)
        {
            return Regex.Replace(text, "\\\\(.)", "$1");
        }
    }
}

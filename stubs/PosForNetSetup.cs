// Stand-in for the POS for .NET installer's registry step, which this machine does not have.
// It creates HKLM SOFTWARE\POSfor.NET and its subkey ControlAssemblies in Mono's registry, in the
// view that a process of this size uses (Wow6432Node in a 64-bit process, as FrmNetOPOSConfig
// reads and writes them). Run it with Mono's C# shell: csharp stubs/PosForNetSetup.cs
using Microsoft.Win32;

string posForNet = "SOFTWARE\\POSfor.NET";
if (IntPtr.Size == 8)
{
    posForNet = "SOFTWARE\\Wow6432Node\\POSfor.NET";
}
Registry.LocalMachine.CreateSubKey(posForNet + "\\ControlAssemblies").Close();
Console.WriteLine("Created HKLM\\" + posForNet + "\\ControlAssemblies");

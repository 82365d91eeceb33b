#:project ../src
using C3CamDesignerInstaller;

// Arguments: INI path, section, key, value.
clsINI.SetIniPath(args[0]);
clsINI.WriteValue(args[1], args[2], args[3]);
Console.WriteLine(clsINI.ReadValue(args[1], args[2]));

#!/bin/bash
# Starts SelleRio under Mono (on the screen in DISPLAY) with the stand-ins from stubs/: a CUPS raw
# queue LabelPrinter for the printer list, the BarTender stand-in registered as installed in Mono's
# registry, and the spooler and WMI stand-ins that the build puts beside the exe.
set -e
cd "$(dirname "$0")/.."
dotnet build src/SelleRio.csproj -nologo -v q
lpstat -r | grep -q "not running" && cupsd && sleep 1
lpstat -p LabelPrinter >/dev/null 2>&1 || lpadmin -p LabelPrinter -E -v file:///dev/null
csharp -e 'var key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\BarTender"); key.SetValue("DisplayName", "BarTender (stand-in)"); key.SetValue("DisplayVersion", "1.0 stand-in"); key.Close();'
MONO_IOMAP=all exec mono src/bin/Debug/net48/SelleRio.exe "$@"

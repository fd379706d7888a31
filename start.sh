#!/bin/sh
# Starts the program under Mono in the current folder (build it first with `dotnet build`).
# The dialogs open in the Windows folder "C:\Rendalor\Cal Kit File Maker". Under MONO_IOMAP=all,
# folder calls take that as one folder of that literal name, while opening a file looks in the
# nested folders C:/Rendalor/Cal Kit File Maker; a link of the literal name to the nested folders
# makes both one folder. A real folder of the literal name left by an earlier run is moved there.
repo=$(cd "$(dirname "$0")" && pwd)
dir='C:/Rendalor/Cal Kit File Maker'
name='C:\Rendalor\Cal Kit File Maker'
mkdir -p "$dir"
if [ -d "$name" ] && [ ! -L "$name" ]; then
  cp -a "$name/." "$dir/" && rm -r "$name"
fi
[ -L "$name" ] || ln -s "$dir" "$name"
MONO_IOMAP=all MONO_HELP_VIEWER="$repo/stubs/help-viewer" exec mono \
  "$repo/VSAndLightningCalKitFileMaker/bin/Debug/net48/VSAndLightningCalKitFileMaker.exe" "$@"

#!/bin/sh
# Builds VALSADEX and starts it from its output folder (see README.md).
set -e
cd "$(dirname "$0")"
dotnet build src/VALSADEX/VALSADEX.csproj -nologo -v q
cd src/VALSADEX/bin/Debug/net48
exec mono VALSADEX.exe

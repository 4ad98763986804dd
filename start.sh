#!/bin/sh
# Builds the program and starts it under Mono. Where there is no display, it runs inside Xvfb
# with a window manager, which Windows Forms needs for its active window.
set -e
cd "$(dirname "$0")"
dotnet build BillingWinApp.csproj -c Release -o out -v q -nologo "-clp:ErrorsOnly;NoSummary"
export MONO_IOMAP=all PATH="$PATH:$PWD/stubs"
if [ -n "$DISPLAY" ]; then exec mono out/Billing_Win_App.exe; fi
exec xvfb-run -a -s "-screen 0 1400x1000x24" sh -c 'openbox & exec mono out/Billing_Win_App.exe'

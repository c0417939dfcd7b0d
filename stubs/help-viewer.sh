#!/usr/bin/env bash
# Stand-in for the CHM help viewer. Mono's Help.ShowHelp runs the program named by
# MONO_HELP_VIEWER with the help file's path; this one opens nothing: it prints the path
# and whether that file exists, and appends the same line to help-viewer.log in the temp folder.
# Use: MONO_HELP_VIEWER=<checkout>/stubs/help-viewer.sh mono src/bin/Debug/net48/Calbelia.Pen.exe
if [ -e "$1" ]; then state=exists; else state=missing; fi
echo "help: $1 ($state)" | tee -a "${TMPDIR:-/tmp}/help-viewer.log"

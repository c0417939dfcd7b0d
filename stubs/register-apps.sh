#!/usr/bin/env bash
# Stand-in for the pen's installer and for the applications that a rule can open.
# On Windows the installer writes the product's language, and a mail program, Word, Post-it,
# a to-do and a calendar program register themselves in HKEY_CLASSES_ROOT, where
# LRuleManager.Is...Available looks. This machine has none of them: this script writes the
# same entries in Mono's registry (entries only: nothing is installed), or takes them away.
# Usage: stubs/register-apps.sh [all|none]    (all when not said; build the program first)
set -euo pipefail
exe="$(cd "$(dirname "$0")/.." && pwd)/src/bin/Debug/net48/Calbelia.Pen.exe"
mode="${1:-all}"
case "$mode" in all|none) ;; *) echo "usage: $0 [all|none]" >&2; exit 2 ;; esac
csharp -r:"$exe" <<SCRIPT
using Microsoft.Win32;
using Calbelia.Pen.RuleManager;
using Calbelia.Pen.Utils;
string mode = "$mode";
foreach (string name in new string[] { LRuleManager.EMAIL_CLASS, LRuleManager.WORD_CLASS, LRuleManager.POSTIT_CLASS, LRuleManager.TODO_CLASS, LRuleManager.CALENDAR_CLASS }) { if (mode == "all") Registry.ClassesRoot.CreateSubKey(name).Close(); else Registry.ClassesRoot.DeleteSubKeyTree(name, false); }
Registry.LocalMachine.CreateSubKey(LRegManager.PRODUCT_KEY).SetValue("Language", "en");
print("applications registered: $mode; language: en");
SCRIPT

#!/bin/sh
# Stand-in for the Windows HTML Help viewer (CE99.chm can't be shown here). Mono's Help.ShowHelp runs the
# program that MONO_HELP_VIEWER names with one argument, "<help file>::/<topic>"; this one logs that request
# to $HELP_VIEWER_LOG (default: help.log in the current folder) and prints it.
echo "$1" >> "${HELP_VIEWER_LOG:-help.log}"
echo "help: $1"

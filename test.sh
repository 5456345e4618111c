#!/usr/bin/env bash
# Builds Workflow2, runs it under mono and checks that it prints its greeting.
cd "$(dirname "$0")"
dotnet build src -nologo -v q || exit 1
if out=$(mono src/bin/Debug/net48/Workflow2.exe) && [ "$out" = "Hello from Workflow2!" ]; then
    echo "1 passed, 0 failed"
else
    echo "$out"
    echo "0 passed, 1 failed"
    exit 1
fi

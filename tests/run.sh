#!/usr/bin/env bash
# Builds the program once, then runs the built Price.dll as a user runs it: each case in a folder
# of its own holding its GoodD.txt, with no standard input, comparing the line it prints.
cd "$(dirname "$0")/.."
dotnet build src -v q -nologo || exit 1
dll="$PWD/src/bin/Debug/net10.0/Price.dll"
passed=0 failed=0

# check NAME FOLDER EXPECTED: runs the program in FOLDER; it must exit 0 and print EXPECTED.
check() {
    if got=$(cd "$2" && dotnet "$dll" </dev/null) && [ "$got" = "$3" ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL $1: got '$got', expected '$3'"; fi
}

# check_list NAME EXPECTED CONTENT: writes CONTENT to GoodD.txt in a new folder and checks it.
check_list() {
    dir=$(mktemp -d)
    printf "$3" > "$dir/GoodD.txt"
    check "$1" "$dir" "$2"
    rm -rf "$dir"
}

check "shipped word list" src машина
check_list "lowest price wins, a later word of the same price keeps the first" машина 'малина\nмашина\nмашины\nмалины\n'
check_list "an equal word wins over the near words after it" машинп 'машина\nмашинп\nмашины\n'
check_list "no word with the first letter and a length within one" '' 'мама\nмашинист\nкошка\nашинп\n'
check_list "CRLF line ends and blank lines" машина '\r\nмалина\r\n\r\nмашина\r\n\r\n'

echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]

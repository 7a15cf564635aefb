# The one test: two starts of the real program under Mono, from the repo root.
d=bin/Debug/net48
dotnet build -v q >/dev/null && rm -f $d/*.txt &&
mono $d/TestApp.exe && sleep 1 && cmp $d/version.txt stubs/setting.txt &&
touch -d '-1 hour' $d/version.txt && mono $d/TestApp.exe && sleep 1 &&
test -n "$(find $d/version.txt -mmin +30)" && test "$(grep -c '^Server$' $d/output.txt)" = 2 &&
echo '1 passed, 0 failed' && exit 0
echo '0 passed, 1 failed'; exit 1

#!/bin/sh
# Runs the program with a stand-in chromium that records its arguments.
bin=$(mktemp -d)
printf '#!/bin/sh\nprintf "%%s\\n" "$@" > %s/args\n' "$bin" > "$bin/chromium"
chmod +x "$bin/chromium"
PATH="$bin:$PATH" dotnet run --project src || exit 1
out=$(cd src/bin/Debug/net10.0 && pwd)/GFWebRecorder
for i in $(seq 10); do
    [ -f "$bin/args" ] || sleep 1
done
if [ "$(cat "$bin/args")" = "--load-extension=$out" ] && [ -f "$out/manifest.json" ]; then
    echo "1 passed, 0 failed"
else
    echo "0 passed, 1 failed"
    exit 1
fi

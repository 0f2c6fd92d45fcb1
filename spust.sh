#!/bin/sh
# Starts the program under Xvfb with the stand-ins from stubs/, or with "testy" builds and runs
# every test the same way. The stand-ins: camera folders (stubs/kamery, or $EMCCS_KAMERY), the
# office programs and xdg-open on PATH (stubs/programy), the speech program beside the exe
# (stubs/blabolka), libuser32.so for mouse_event (stubs/user32), the SMTP server behind
# smtp.gmail.com (stubs/smtp), the forms' font (stubs/fonts.conf) and the sound card
# (stubs/asound.conf). What they leave goes to $EMCCS_VYSTUP (/tmp/emccs).
# Needs root: it points smtp.gmail.com at this machine in /etc/hosts, makes Mono trust the SMTP
# stand-in's certificate and listens on port 587.
set -e
koren=$(cd "$(dirname "$0")" && pwd)
export EMCCS_VYSTUP="${EMCCS_VYSTUP:-/tmp/emccs}"
export MONO_IOMAP=all
export FONTCONFIG_FILE="$koren/stubs/fonts.conf"
export ALSA_CONFIG_PATH="$koren/stubs/asound.conf"
export PATH="$koren/stubs/programy:$PATH"
mkdir -p "$EMCCS_VYSTUP"

grep -q " smtp.gmail.com" /etc/hosts || echo "127.0.0.1 smtp.gmail.com" >> /etc/hosts
cert=/usr/local/share/ca-certificates/emccs-smtp.crt
klic=/etc/ssl/private/emccs-smtp.key
if [ ! -f "$cert" ] || [ ! -f "$klic" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=smtp.gmail.com" \
        -addext "subjectAltName=DNS:smtp.gmail.com" -keyout "$klic" -out "$cert" 2>/dev/null
    update-ca-certificates >/dev/null
    cert-sync --quiet /etc/ssl/certs/ca-certificates.crt
fi
python3 -W ignore::DeprecationWarning "$koren/stubs/smtp/smtp_server.py" "$EMCCS_VYSTUP/posta" "$cert" "$klic" &
smtp=$!
trap 'kill $smtp' EXIT

if [ "$1" = "testy" ]; then
    shift
    dotnet build "$koren/tests/EMCCS.Tests.csproj"
    cd "$koren/tests/bin/Debug/net48"
    xvfb-run -a -s "-screen 0 1920x1080x24" mono xunit.console.exe EMCCS.Tests.dll -parallel none -noshadow "$@"
else
    dotnet build "$koren/EMCCS.csproj"
    export EMCCS_KAMERY="${EMCCS_KAMERY:-$koren/stubs/kamery}"
    xvfb-run -a -s "-screen 0 1920x1080x24" mono "$koren/bin/Debug/net48/EMCCS.exe"
fi

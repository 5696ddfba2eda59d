#!/bin/sh
# Makes the upload stand-in's TLS certificate for its host (upload-service.crt and .key beside this file)
# once, and makes it all that Mono's trust store of the user who runs the program holds.
cd "$(dirname "$0")"
[ -s upload-service.crt ] || openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -keyout upload-service.key \
    -out upload-service.crt -subj "/CN=www.upload-service.example" -addext "subjectAltName=DNS:www.upload-service.example" 2>/dev/null
# cert-sync keeps one file per subject, so an older certificate for the same host is cleared first.
rm -rf "${XDG_CONFIG_HOME:-$HOME/.config}/.mono/certs/Trust" "${XDG_CONFIG_HOME:-$HOME/.config}/.mono/new-certs/Trust"
cert-sync --user upload-service.crt >/dev/null

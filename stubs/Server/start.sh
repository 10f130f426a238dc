#!/bin/sh
# Stand-in for the company's back-end: starts the server stand-in under Mono.
# Builds it when needed, makes the sync socket's self-signed certificate for 127.0.0.1 (once, in
# the data folder), adds it to Mono's user trust stores so the client's own certificate check
# (ModelSyncServerSsl.ValidateServerCertificate: no policy error at all) accepts it, then runs the server with the given options
# (--port 18480, --sync-port, --data /tmp/companyuserpc-server, --app-version 1.0.0.0, --app-file, --seed).
set -e
here=$(cd "$(dirname "$0")" && pwd)
data=/tmp/companyuserpc-server
prev=""
for arg in "$@"; do
    [ "$prev" = "--data" ] && data=$arg
    prev=$arg
done

exe="$here/bin/Debug/ServerStandIn.exe"
if [ ! -f "$exe" ] || [ -n "$(find "$here" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' -o -name 'seed.json' \) -newer "$exe")" ]; then
    dotnet build "$here/Server.csproj" -nologo -v q >&2
fi

cert_dir="$data/cert"
password=standin
mkdir -p "$cert_dir"
if [ ! -f "$cert_dir/sync.pfx" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 825 -sha256 \
        -keyout "$cert_dir/sync.key" -out "$cert_dir/sync.crt" \
        -subj "/CN=127.0.0.1" \
        -addext "subjectAltName=IP:127.0.0.1,DNS:127.0.0.1,DNS:localhost" \
        -addext "basicConstraints=critical,CA:TRUE" \
        -addext "keyUsage=critical,digitalSignature,keyEncipherment,keyCertSign" \
        -addext "extendedKeyUsage=serverAuth" 2>/dev/null
    # Mono reads PKCS#12 with the older SHA1/3DES protection only.
    openssl pkcs12 -export -out "$cert_dir/sync.pfx" -inkey "$cert_dir/sync.key" -in "$cert_dir/sync.crt" \
        -passout "pass:$password" -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1
fi
# Mono's user trust stores: the legacy one (cert-sync --user) and the one its BoringSSL-based TLS
# reads (new-certs/Trust/<subject hash>.N, PEM), which cert-sync fills only for the machine store.
cert-sync --quiet --user "$cert_dir/sync.crt" >/dev/null 2>&1 || true
btls_trust="${XDG_CONFIG_HOME:-$HOME/.config}/.mono/new-certs/Trust"
mkdir -p "$btls_trust"
# Another stand-in's certificate may hold the same subject hash: add this one as the first free
# <hash>.N unless it is there already, so that stand-ins side by side keep each other's.
hash=$(openssl x509 -in "$cert_dir/sync.crt" -noout -hash)
n=0
while [ -f "$btls_trust/$hash.$n" ] && ! cmp -s "$btls_trust/$hash.$n" "$cert_dir/sync.crt"; do
    n=$((n + 1))
done
cp "$cert_dir/sync.crt" "$btls_trust/$hash.$n"

exec mono "$exe" --cert "$cert_dir/sync.pfx" --cert-password "$password" "$@"

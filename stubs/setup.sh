#!/usr/bin/env bash
# Stand-in setup: makes the test PKI that the stand-ins sign and verify with, in $HOME/.fcs-stubs,
# and puts it where the program and the stand-ins look for it:
#   - a test CA, trusted in Mono's CurrentUser Trust store (the Windows Root store);
#   - a code-signing certificate with its key in Mono's CurrentUser My store, and a second one
#     ("other signer") kept only as other.pfx;
#   - the timestamp server's certificate and key;
#   - the stand-in cloud key, its certificate and the chain file (cloud-chain.pem) that the jsign.jar
#     stand-in uses for cloud and device store types.
# Every password is "test". Runs once per HOME; delete $HOME/.fcs-stubs to make it anew.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
dir="$HOME/.fcs-stubs"
[ -f "$dir/done" ] && exit 0
mkdir -p "$dir"
cd "$dir"

cat > ext.cnf <<'CNF'
[testca]
basicConstraints = critical, CA:TRUE
keyUsage = critical, keyCertSign, cRLSign
[codesign]
basicConstraints = CA:FALSE
keyUsage = critical, digitalSignature
extendedKeyUsage = codeSigning
[tsa]
basicConstraints = CA:FALSE
keyUsage = critical, digitalSignature
extendedKeyUsage = critical, timeStamping
CNF

openssl req -x509 -newkey rsa:2048 -nodes -keyout ca.key -out ca.crt -days 3650 \
    -subj "/CN=Free Code Signer Test CA" -extensions testca -config <(cat /etc/ssl/openssl.cnf ext.cnf) 2>/dev/null

issue() { # name subject extensions
    openssl req -newkey rsa:2048 -nodes -keyout "$1.key" -out "$1.csr" -subj "$2" 2>/dev/null
    openssl x509 -req -in "$1.csr" -CA ca.crt -CAkey ca.key -CAcreateserial -out "$1.crt" -days 825 \
        -extfile ext.cnf -extensions "$3" 2>/dev/null
    openssl pkcs12 -export -inkey "$1.key" -in "$1.crt" -certfile ca.crt -out "$1.pfx" -passout pass:test \
        -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
}
issue sign "/CN=Free Code Signer Test/O=Test" codesign
issue other "/CN=Other Test Signer/O=Other" codesign
issue tsa "/CN=Free Code Signer Test TSA" tsa
issue cloud "/CN=Stand-in Cloud Key/O=Test" codesign
cat cloud.crt ca.crt > cloud-chain.pem
openssl x509 -in sign.crt -outform DER -out sign.cer

certmgr -add -c Trust ca.crt >/dev/null
certmgr -add -c My sign.cer >/dev/null
certmgr -importKey -c -p test My sign.pfx >/dev/null

# The sign-in CLIs' stand-ins start signed in.
"$here/az" login >/dev/null
"$here/gcloud" auth login >/dev/null
"$here/gcloud" auth application-default login >/dev/null
touch done

#!/usr/bin/env bash
# Installs what the build and the 32-bit runs need on a Debian machine: the Debian packages, and a
# 32-bit Mono for the machine's companion architecture unpacked into .build/mono32 (it cannot be
# installed beside the native one). Then builds the native stand-ins in stubs/ into .build/native.
# Safe to run again: what is there already is kept.
set -euo pipefail
cd "$(dirname "$0")/.."

case "$(dpkg --print-architecture)" in
  arm64) arch=armhf cc=arm-linux-gnueabihf-gcc ;;
  amd64) arch=i386 cc=i686-linux-gnu-gcc ;;
  *) echo "setup: no 32-bit companion architecture known for $(dpkg --print-architecture)" >&2; exit 1 ;;
esac

packages=(mono-devel "gcc-${cc%-gcc}" "libc6-dev-$arch-cross" "libc6:$arch" "libgcc-s1:$arch" "zlib1g:$arch"
          "libgssapi-krb5-2:$arch" "libunistring2:$arch")
if ! dpkg -s "${packages[@]}" >/dev/null 2>&1; then
  dpkg --add-architecture "$arch"
  apt-get update
  apt-get install -y --no-install-recommends "${packages[@]}"
fi

mono=.build/mono32
if [ ! -x "$mono/root/usr/bin/mono-sgen" ]; then
  rm -rf "$mono" && mkdir -p "$mono"
  download() { (cd "$mono" && apt-get download "mono-runtime-sgen:$arch" "mono-runtime-common:$arch"); }
  download || { apt-get update && download; }
  for f in "$mono"/*.deb; do dpkg -x "$f" "$mono/root"; done
fi
# Its config points at its own 32-bit native helpers.
sed "s#\$mono_libdir#$PWD/$mono/root/usr/lib#g" /etc/mono/config > "$mono/config"

mkdir -p .build/native
for f in stubs/*.c; do
  "$cc" -shared -fPIC -O2 -Wall -o ".build/native/lib$(basename "$f" .c).so" "$f"
done

#!/usr/bin/env bash
# Stand-in for an AV Pro reader on the network: run as root inside a network namespace of its own,
#   unshare -n bash stubs/AVProReader/run-inside.sh <command...>
# It brings up loopback, lays out the reader's files (setup-root.sh), starts its SFTP server (sshd,
# chrooted user dcauser) and its discovery responder (responder.py), serves the stand-in update page
# (stubs/update-site, where the Launcher's ServiceBaseAddress points), runs the command and stops all three.
# Needs openssh-server and the user dcauser with the reader's default password (.ci/run sets both up).
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
export AVPRO_STANDIN_BASE=${AVPRO_STANDIN_BASE:-/srv/avpro-reader}
base=$AVPRO_STANDIN_BASE
ip link set lo up
bash "$here/setup-root.sh" "$base"
install -d -m 755 /run/sshd
/usr/sbin/sshd -D -f "$base/etc/sshd_config" -E "$base/sshd.log" & sshd_pid=$!
# the discovery key is DalvevexInstrumentConstants.DiscoveryKey; serial 12-345, firmware 1.2.3
python3 "$here/responder.py" 12000 '<discovery-key>' 12-345 1.2.3 & responder_pid=$!
python3 -m http.server 8765 --bind 127.0.0.1 --directory "$here/../update-site" >"$base/update-site.log" 2>&1 & site_pid=$!
trap 'kill $sshd_pid $responder_pid $site_pid 2>/dev/null; wait $sshd_pid $responder_pid $site_pid 2>/dev/null || true' EXIT
for _ in $(seq 50); do ss -ltn | grep -q '127.0.0.1:22 ' && ss -ltn | grep -q '127.0.0.1:8765 ' && break; sleep 0.1; done
"$@"

#!/usr/bin/env bash
# Stand-in for an AV Pro reader's file system: lays out under <base>/root the folders and files the
# program reads and writes over SFTP (database, archived result images, QC files, identity, firmware
# folder) and writes the config of the chrooted, SFTP-only sshd that serves them.
# Usage (root): setup-root.sh <base>; the base and all its parents must be root-owned (not /tmp).
set -euo pipefail
base=$1; here=$(cd "$(dirname "$0")" && pwd)
root=$base/root
install -d -m 755 "$base" "$base/etc" "$root" "$root/home" "$root/home/appuser" \
  "$root/home/appuser/GUInterface1080" "$root/home/appuser/GUInterface1080/db" "$root/home/appuser/ArchivedResults" "$root/home/appuser/QC"
install -d -m 755 -o dcauser -g dcauser "$root/home/dcauser" "$root/home/dcauser/SWUpdate"
rm -f "$root/home/appuser/GUInterface1080/db/db1080.db"
sqlite3 "$root/home/appuser/GUInterface1080/db/db1080.db" < "$here/db1080.sql"
chmod 644 "$root/home/appuser/GUInterface1080/db/db1080.db"
# the image of the finished reading (sample S1), in the folder the program looks in
d="$root/home/appuser/ArchivedResults/Mtx_SampleS1_6f1c2d3e-0000-4000-8000-000000000001"
install -d -m 755 "$d"; printf '\xff\xd8\xff\xe0stand-in\xff\xd9' > "$d/Mtx_SampleS1_strip.jpg"
: > "$root/home/appuser/QC/QC_AVPro_1_15032024-1030.csv"
printf '{"Name":"Reader A","Location":"Lab 1"}' > "$root/home/dcauser/identity.json"
chown dcauser:dcauser "$root/home/dcauser/identity.json"
[ -f "$base/etc/ssh_host_ed25519_key" ] || ssh-keygen -q -t ed25519 -N '' -f "$base/etc/ssh_host_ed25519_key"
cat > "$base/etc/sshd_config" <<CONF
ListenAddress 127.0.0.1
Port 22
HostKey $base/etc/ssh_host_ed25519_key
PidFile $base/sshd.pid
UsePAM no
PasswordAuthentication yes
KbdInteractiveAuthentication no
PubkeyAuthentication no
PermitRootLogin no
AllowUsers dcauser
Subsystem sftp internal-sftp
Match User dcauser
  ChrootDirectory $root
  ForceCommand internal-sftp
  AllowTcpForwarding no
  X11Forwarding no
CONF

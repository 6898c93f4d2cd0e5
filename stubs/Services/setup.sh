#!/usr/bin/env bash
# Sets up the web-service stand-in (stubs/Services) on this machine and starts it, as root.
#
#   stubs/Services/setup.sh [start]   point the services' host names at 127.0.0.1 in /etc/hosts, make a
#                                     certificate authority and a certificate for those names, add the
#                                     authority to the system's trusted certificates, build the program,
#                                     (re)start it in the background on 127.0.0.1 ports 80 and 443 and wait
#                                     until it answers by host name over https
#   stubs/Services/setup.sh fresh     the same with an empty data folder (forgets accounts' tokens and files)
#   stubs/Services/setup.sh stop      stop the program this script started
#   stubs/Services/setup.sh status    say whether it runs
#
# Every step can run again: the hosts line is replaced, the certificates are kept while they cover the
# names, the trust store is updated only when the authority changed.
# Environment: SERVICES_RUN (certificates, build, pid and log; default /tmp/services-run), SERVICES_DATA
# (state and uploads; default /tmp/services-data), and the program's own settings (see Program.cs).
set -euo pipefail

here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
RUN="${SERVICES_RUN:-/tmp/services-run}"
DATA="${SERVICES_DATA:-/tmp/services-data}"
CERTS="$RUN/certs"
PIDFILE="$RUN/services.pid"
LOG="$RUN/services.log"
CA_TRUSTED=/usr/local/share/ca-certificates/services-standin-ca.crt
MARK="# services-standin"

# The host names the game connects to (002_Types/src: GoogleDrive.cs, Makerbot.cs, Dropbox.cs,
# Autodesk.cs, RemoteLogger.cs) and the two the stand-in itself names in its replies: the bucket host
# of the Thingiverse upload form and the 123D upload server.
HOSTS=(
	accounts.google.com www.googleapis.com
	www.thingiverse.com api.thingiverse.com thingiverse-uploads.s3.amazonaws.com
	www.dropbox.com api.dropbox.com api-content.dropbox.com
	api.123dapp.com upload.123dapp.com api.spark.autodesk.com
	s3.amazonaws.com
)

log() { echo "services: $*"; }

need_root() {
	if [ "$(id -u)" != 0 ]; then
		echo "services: $0 must run as root (it edits /etc/hosts and the trusted certificates, and listens on ports 80 and 443)" >&2
		exit 1
	fi
}

tools() {
	local missing=()
	command -v openssl >/dev/null || missing+=(openssl)
	command -v update-ca-certificates >/dev/null || missing+=(ca-certificates)
	command -v curl >/dev/null || missing+=(curl)
	if [ ${#missing[@]} -gt 0 ]; then
		log "installing ${missing[*]}"
		apt-get update -qq
		DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${missing[@]}" >/dev/null
	fi
}

hosts_file() {
	# Rewritten in place (not replaced), as /etc/hosts may be a mount point.
	local kept
	kept="$(grep -v -- "$MARK\$" /etc/hosts || true)"
	printf '%s\n127.0.0.1 %s %s\n' "$kept" "${HOSTS[*]}" "$MARK" > /etc/hosts
	log "/etc/hosts: ${#HOSTS[@]} host names at 127.0.0.1"
}

certificates() {
	mkdir -p "$CERTS"
	local sans="" h
	for h in "${HOSTS[@]}"; do sans="${sans:+$sans,}DNS:$h"; done
	if [ ! -s "$CERTS/ca.crt" ] || [ ! -s "$CERTS/ca.key" ]; then
		openssl req -x509 -newkey rsa:2048 -nodes -sha256 -days 3650 \
			-keyout "$CERTS/ca.key" -out "$CERTS/ca.crt" -subj "/CN=Services stand-in CA" \
			-addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" 2>/dev/null
		rm -f "$CERTS/server.crt"
		log "made a certificate authority: $CERTS/ca.crt"
	fi
	if [ ! -s "$CERTS/server.crt" ] || [ "$(cat "$CERTS/server.sans" 2>/dev/null)" != "$sans" ] \
		|| ! openssl verify -CAfile "$CERTS/ca.crt" "$CERTS/server.crt" >/dev/null 2>&1 \
		|| ! openssl x509 -checkend 86400 -noout -in "$CERTS/server.crt" >/dev/null; then
		printf 'basicConstraints=critical,CA:FALSE\nkeyUsage=critical,digitalSignature,keyEncipherment\nextendedKeyUsage=serverAuth\nsubjectAltName=%s\n' "$sans" > "$CERTS/server.ext"
		openssl req -new -newkey rsa:2048 -nodes -sha256 -keyout "$CERTS/server.key" -out "$CERTS/server.csr" \
			-subj "/CN=${HOSTS[0]}" 2>/dev/null
		openssl x509 -req -sha256 -days 825 -in "$CERTS/server.csr" -CA "$CERTS/ca.crt" -CAkey "$CERTS/ca.key" \
			-CAcreateserial -out "$CERTS/server.crt" -extfile "$CERTS/server.ext" 2>/dev/null
		echo "$sans" > "$CERTS/server.sans"
		log "made a certificate for the host names: $CERTS/server.crt"
	fi
	chmod 600 "$CERTS/ca.key" "$CERTS/server.key"
	if ! cmp -s "$CERTS/ca.crt" "$CA_TRUSTED"; then
		mkdir -p "$(dirname "$CA_TRUSTED")"
		cp "$CERTS/ca.crt" "$CA_TRUSTED"
		update-ca-certificates --fresh >/dev/null 2>&1
		log "trusted: $CA_TRUSTED"
	fi
}

build() {
	log "building $here/Services.csproj"
	if ! dotnet build "$here/Services.csproj" -c Release --artifacts-path "$RUN/art" -nologo -v q >"$RUN/build.log" 2>&1; then
		cat "$RUN/build.log" >&2
		exit 1
	fi
}

# The pid in the pid file, if that process is still this program.
running_pid() {
	local pid
	[ -s "$PIDFILE" ] || return 1
	pid="$(cat "$PIDFILE")"
	if [ -r "/proc/$pid/cmdline" ] && tr '\0' ' ' < "/proc/$pid/cmdline" | grep -q "Services.dll"; then
		echo "$pid"
		return 0
	fi
	return 1
}

stop() {
	local pid i
	if pid="$(running_pid)"; then
		kill "$pid" 2>/dev/null || true
		for i in $(seq 1 50); do
			[ -d "/proc/$pid" ] || break
			sleep 0.2
		done
		[ -d "/proc/$pid" ] && kill -9 "$pid" 2>/dev/null || true
		log "stopped (pid $pid)"
	else
		log "not running"
	fi
	rm -f "$PIDFILE"
}

start() {
	need_root
	tools
	hosts_file
	certificates
	build
	stop >/dev/null
	mkdir -p "$DATA"
	local dll="$RUN/art/bin/Services/release/Services.dll"
	(
		cd "$RUN"
		exec env -u ASPNETCORE_URLS -u URLS SERVICES_DATA="$DATA" SERVICES_CERT="$CERTS/server.crt" SERVICES_KEY="$CERTS/server.key" \
			nohup dotnet "$dll" >"$LOG" 2>&1 </dev/null
	) &
	echo $! > "$PIDFILE"
	local i
	for i in $(seq 1 120); do
		if curl -sf --max-time 2 -o /dev/null "https://${HOSTS[0]}/standin/health" \
			&& curl -sf --max-time 2 -o /dev/null "http://${HOSTS[0]}/standin/health"; then
			log "running (pid $(cat "$PIDFILE")), log $LOG, data $DATA"
			return 0
		fi
		if ! running_pid >/dev/null; then
			echo "services: the program stopped; its log:" >&2
			tail -n 30 "$LOG" >&2 || true
			exit 1
		fi
		sleep 0.5
	done
	echo "services: no answer from https://${HOSTS[0]}/ after 60 s; log:" >&2
	tail -n 30 "$LOG" >&2 || true
	exit 1
}

case "${1:-start}" in
	start) start ;;
	fresh)
		stop
		# Only a folder this program made (it holds state.json) is emptied.
		if [ -f "$DATA/state.json" ]; then rm -rf "$DATA"; fi
		start ;;
	stop) stop ;;
	status) if pid="$(running_pid)"; then log "running (pid $pid)"; else log "not running"; exit 1; fi ;;
	*) echo "usage: $0 [start|fresh|stop|status]" >&2; exit 2 ;;
esac

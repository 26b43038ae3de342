#!/usr/bin/env bash
# Starts the stand-ins that SQL Server needs on this machine, runs the command it is
# given, then stops them: a throwaway Kerberos realm (Debian's krb5-kdc on
# 127.0.0.1:18888) with a ticket for the user who runs it, which `integrated
# security=true` needs under Mono, and stubs/tds_server.py, a stand-in SQL Server on
# 127.0.0.1:1433. Its database is $HYPERMARKET_DB (data/HyperMarket.db when unset),
# made from src/HyperMarket.sql when the file is new.
set -eu
if (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then echo "127.0.0.1:1433 is in use" >&2; exit 1; fi
top=$(cd "$(dirname "$0")/.." && pwd)
realm=$(mktemp -d)
me=$(id -un)
export KRB5_CONFIG=$realm/krb5.conf KRB5_KDC_PROFILE=$realm/kdc.conf KRB5CCNAME=FILE:$realm/ccache
cat > "$KRB5_CONFIG" <<CONF
[libdefaults]
 default_realm = STANDIN
 dns_lookup_kdc = false
 rdns = false
[realms]
 STANDIN = {
  kdc = 127.0.0.1:18888
 }
CONF
cat > "$KRB5_KDC_PROFILE" <<CONF
[kdcdefaults]
 kdc_ports = 18888
 kdc_tcp_ports = 18888
[realms]
 STANDIN = {
  database_name = $realm/principal
  key_stash_file = $realm/stash
  acl_file = $realm/kadm5.acl
 }
CONF
kdb5_util create -s -P stand-in >/dev/null 2>&1
kadmin.local -q "addprinc -pw stand-in $me" >/dev/null 2>&1
kadmin.local -q "addprinc -randkey MSSQLSvc/localhost" >/dev/null 2>&1
krb5kdc -P "$realm/kdc.pid"
echo stand-in | kinit "$me" >/dev/null 2>&1
db=${HYPERMARKET_DB:-$top/data/HyperMarket.db}
mkdir -p "$(dirname "$db")"
python3 "$top/stubs/tds_server.py" "$db" "$top/src/HyperMarket.sql" &
tds=$!
trap 'kill $tds $(cat "$realm/kdc.pid"); rm -rf "$realm"' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; do kill -0 $tds; sleep 0.2; done
"$@"

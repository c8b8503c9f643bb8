#!/usr/bin/env bash
# Stand-in for the customer's domain controller: a Samba AD DC (realm TESTLAB.LOCAL, domain
# TESTLAB) that listens on 127.0.0.1 only. The program reaches it through the
# System.DirectoryServices stand-in (stubs/System.DirectoryServices), whose App.config settings
# name this host, port 389 and the bind user Administrator@TESTLAB.LOCAL / 'TestLab!2026pw'.
#
# Provisions the domain on the first call (into $TESTLAB_SAMBA_DIR, default /tmp/testlab-samba),
# adds the Exchange attributes that the create jobs write and Samba's schema lacks, starts
# `samba`, waits until port 389 answers and prints the pid (also in $TESTLAB_SAMBA_DIR/samba.pid).
# A second call while the server runs does nothing. `start-samba.sh stop` stops it.
# Needs the Debian packages samba, samba-dsdb-modules and ldap-utils; run as root.
set -euo pipefail

DIR="${TESTLAB_SAMBA_DIR:-/tmp/testlab-samba}"
REALM=TESTLAB.LOCAL
DOMAIN=TESTLAB
ADMINPASS='TestLab!2026pw'
BASE=DC=testlab,DC=local
SCHEMA="CN=Schema,CN=Configuration,$BASE"
CONF="$DIR/etc/smb.conf"
PIDFILE="$DIR/samba.pid"

running() {
    [ -s "$PIDFILE" ] && kill -0 "$(cat "$PIDFILE")" 2>/dev/null
}

ldap_up() {
    ldapsearch -x -H ldap://127.0.0.1:389 -b "" -s base -l 5 defaultNamingContext >/dev/null 2>&1
}

if [ "${1:-}" = stop ]; then
    if running; then
        pid="$(cat "$PIDFILE")"
        kill "$pid"
        for _ in $(seq 1 40); do kill -0 "$pid" 2>/dev/null || break; sleep 0.25; done
        echo "samba stopped (pid $pid)"
    else
        echo "samba not running"
    fi
    exit 0
fi

if running; then
    echo "samba already running, pid $(cat "$PIDFILE")"
    exit 0
fi

# --- provision once ---------------------------------------------------------------------------
if [ ! -f "$DIR/private/sam.ldb" ]; then
    rm -rf "$DIR"
    mkdir -p "$DIR"
    samba-tool domain provision --targetdir="$DIR" --realm="$REALM" --domain="$DOMAIN" \
        --server-role=dc --dns-backend=NONE --adminpass="$ADMINPASS" \
        --option="interfaces=lo" --option="bind interfaces only=yes" >"$DIR/provision.log" 2>&1 \
        || { tail -20 "$DIR/provision.log" >&2; exit 1; }
fi

# --- smb.conf: LDAP (simple bind without TLS), CLDAP and KDC only; logs and pid in $DIR ----------
sed -i -e '/^\s*server services\s*=/d' -e '/^\s*ldap server require strong auth\s*=/d' \
       -e '/^\s*log file\s*=/d' -e '/^\s*pid directory\s*=/d' -e '/^\s*dsdb:schema update allowed\s*=/d' \
       "$CONF"
sed -i "/^\[global\]/a\\
\tserver services = ldap, cldap, kdc\\
\tldap server require strong auth = no\\
\tdsdb:schema update allowed = true\\
\tlog file = $DIR/log.%m\\
\tpid directory = $DIR" "$CONF"

# --- start and wait for port 389 --------------------------------------------------------------
if ldap_up; then
    echo "port 389 on 127.0.0.1 is taken by another server" >&2
    exit 1
fi
rm -f "$PIDFILE"
samba -s "$CONF"
for _ in $(seq 1 120); do
    if ldap_up; then break; fi
    sleep 0.5
done
ldap_up || { echo "samba did not answer on port 389; see $DIR/log.samba" >&2; exit 1; }

# --- Exchange attributes (once, through the running server) -------------------------------------
# Attributes an Exchange organization brings and the create/change jobs write (Policy.CreateOusUsersContacts.cs,
# Policy.CreateGroups.cs, ADProperties.cs). Each goes to mayContain of mailRecipient, the auxiliary class of
# user, contact and group, as Exchange's schema update does. The msRTCSIP-* (Lync) attributes
# stay absent: the code treats them as optional. OIDs are under 1.3.6.1.4.1.32473 (documentation
# enterprise number), not Microsoft's.
if [ ! -f "$DIR/exchange-schema.done" ]; then
    ldif="$DIR/exchange-schema.ldif"
    : >"$ldif"
    n=0
    # name  attributeSyntax  oMSyntax  single-valued  rangeUpper(or -)
    attrs="
mailNickname 2.5.5.12 64 TRUE 64
targetAddress 2.5.5.12 64 TRUE 1123
mAPIRecipient 2.5.5.8 1 TRUE -
msExchHideFromAddressLists 2.5.5.8 1 TRUE -
msExchPolicyEnabled 2.5.5.8 1 TRUE -
msExchMasterAccountSid 2.5.5.17 4 TRUE -
msExchOriginatingForest 2.5.5.12 64 TRUE -
msExchRecipientDisplayType 2.5.5.9 2 TRUE -
msExchRecipientTypeDetails 2.5.5.16 65 TRUE -
msExchPoliciesExcluded 2.5.5.12 64 FALSE -
homeMDB 2.5.5.1 127 TRUE -
msExchHomeServerName 2.5.5.12 64 TRUE -"
    for i in $(seq 1 15); do attrs="$attrs
extensionAttribute$i 2.5.5.12 64 TRUE 1024"; done
    for i in $(seq 16 45); do attrs="$attrs
msExchExtensionAttribute$i 2.5.5.12 64 TRUE 2048"; done
    names=()
    while read -r name syntax om single upper; do
        [ -n "$name" ] || continue
        n=$((n + 1))
        names+=("$name")
        {
            echo "dn: CN=$name,$SCHEMA"
            echo "changetype: add"
            echo "objectClass: top"
            echo "objectClass: attributeSchema"
            echo "cn: $name"
            echo "lDAPDisplayName: $name"
            echo "attributeID: 1.3.6.1.4.1.32473.7.1.$n"
            echo "attributeSyntax: $syntax"
            echo "oMSyntax: $om"
            [ "$syntax" = 2.5.5.1 ] && echo "oMObjectClass:: KwwCh3McAIVK"
            echo "isSingleValued: $single"
            [ "$upper" != - ] && echo "rangeUpper: $upper"
            echo "searchFlags: 0"
            echo
        } >>"$ldif"
    done <<<"$attrs"
    {
        echo "dn: CN=Mail-Recipient,$SCHEMA"
        echo "changetype: modify"
        echo "add: mayContain"
        for name in "${names[@]}"; do echo "mayContain: $name"; done
        echo "-"
        echo
    } >>"$ldif"
    printf 'dn:\nchangetype: modify\nadd: schemaUpdateNow\nschemaUpdateNow: 1\n-\n' >>"$ldif"
    ldapmodify -x -H ldap://127.0.0.1:389 -D "Administrator@$REALM" -w "$ADMINPASS" -f "$ldif" \
        >"$DIR/exchange-schema.log" 2>&1 || { tail -20 "$DIR/exchange-schema.log" >&2; exit 1; }
    touch "$DIR/exchange-schema.done"
fi

# The administrator is an Exchange recipient, as on the customer's domain: a run that mail-enables
# objects reads the administrative group from its legacyExchangeDN (Policy.Run.cs).
ADMIN="CN=Administrator,CN=Users,$BASE"
if ! ldapsearch -LLL -x -H ldap://127.0.0.1:389 -D "Administrator@$REALM" -w "$ADMINPASS" -b "$ADMIN" -s base \
        legacyExchangeDN | grep -q '^legacyExchangeDN:'; then
    printf 'dn: %s\nchangetype: modify\nreplace: legacyExchangeDN\nlegacyExchangeDN: %s\n-\n' "$ADMIN" \
        "/o=TestLab/ou=Exchange Administrative Group (FYDIBOHF23SPDLT)/cn=Recipients/cn=Administrator" |
        ldapmodify -x -H ldap://127.0.0.1:389 -D "Administrator@$REALM" -w "$ADMINPASS" >/dev/null
fi

echo "samba running, pid $(cat "$PIDFILE")"

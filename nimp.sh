#!/bin/bash
# Lays out the bundle folder ($NIMP_HOME, /tmp/nimp unless set) with the built panel, its data
# from src/component and the stand-ins of stubs/bundle, sets up the Windows stand-ins, and then
#   bash nimp.sh start   starts the panel (under xvfb-run where there is no display);
#   bash nimp.sh test    runs the tests in a fresh bundle folder ($NIMP_HOME, /tmp/nimp-test).
set -e
repo=$(cd "$(dirname "$0")" && pwd)
[ "$1" = test ] && export NIMP_HOME=${NIMP_HOME:-/tmp/nimp-test} && rm -rf "$NIMP_HOME"
export NIMP_HOME=${NIMP_HOME:-/tmp/nimp}
export MONO_IOMAP=all PATH="$NIMP_HOME/windows:$PATH" SystemRoot="$NIMP_HOME/windows" windir="$NIMP_HOME/windows"

mkdir -p "$NIMP_HOME"
if [ "$1" = test ]; then project=tests/NimpCP.Tests.csproj; else project=src/NimpCP.csproj; fi
dotnet build "$repo/$project" -c Release -o "$NIMP_HOME" -nologo -v q
cd "$NIMP_HOME"
cp -rn "$repo/src/component" "$repo/stubs/bundle/." .
mkdir -p services component/logs/nginx component/apache/logs component/nginx/logs component/nginx/conf/ssl/certs \
  component/nginx/conf/ssl/private component/{apache,nginx}/conf/vhosts-{disabled,enabled}
# The servers run as copies named as on Windows: Mono names a process after its file.
cp -n /usr/sbin/apache2 component/apache/bin/httpd
cp -n /usr/sbin/nginx component/nginx/nginx
cp -n /usr/sbin/mariadbd component/mysql/bin/mysqld
cp -n /usr/bin/memcached component/memcached/memcached
cp -n /bin/sleep component/filezilla/FileZilla_server
# MySQL's data folder, which the bundle ships: root over TCP with no password.
[ -d component/mysql/data/mysql ] || mariadb-install-db --defaults-file=component/mysql/my.ini --user=root \
  --auth-root-authentication-method=normal > component/logs/mysql_install.log 2>&1
# Windows' backslashed file names, which MONO_IOMAP alone maps only in part.
gcc -shared -fPIC -O2 -o winpaths.so "$repo/stubs/winpaths.c" -ldl
# The update site that the panel checks: its stand-in is served by the Nginx stand-in.
grep -q ' vhostpanel.example$' /etc/hosts || echo '127.0.0.1 vhostpanel.example' >> /etc/hosts
# Mono's registry: the Run key that Windows always has, and the browser registered for http.
reg=/etc/mono/registry
mkdir -p $reg/LocalMachine/software/microsoft/windows/currentversion/run $reg/ClassesRoot/http/shell/open/command
printf '<values>\n<value name="" type="string">&quot;%s/windows/browser&quot; &quot;%%1&quot;</value>\n</values>\n' \
  "$NIMP_HOME" > $reg/ClassesRoot/http/shell/open/command/values.xml

# tini reaps the servers that run on after their starter, as Windows needs no such thing.
run() {
  set -- tini -s -- env LD_PRELOAD="$NIMP_HOME/winpaths.so" "$@"
  if [ -n "$DISPLAY" ]; then "$@"; else xvfb-run -a -s "-screen 0 1024x768x24" "$@"; fi
}
if [ "$1" = test ]; then
  run mono xunit.console.exe NimpCP.Tests.dll -noappdomain -parallel none "${@:2}" | tee test.log
  grep -E '^=== TEST EXECUTION SUMMARY' -A 20 test.log | sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3/p' |
    { read total errors failed; echo "$((total - errors - failed)) passed, $((errors + failed)) failed"; [ "$((errors + failed))" = 0 ]; }
else
  run mono NimpCP.exe
fi

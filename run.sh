#!/bin/bash
#Builds and serves the site; "bash run.sh test" runs its tests.
cd "$(dirname "$0")"
mkdir -p src/bin src/App_Data
rm -f src/App_Data/app.db
sqlite3 src/App_Data/app.db < app.sql && mcs -t:library -out:src/bin/App.dll -r:System.Web,System.Data src/*.cs stubs/*.cs || exit 1
fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 & trap "kill $!" EXIT
[ "$1" = test ] || { nginx -p . -c nginx.conf -g "daemon off;"; exit; }
nginx -p . -c nginx.conf; t=$(mktemp -d); trap "kill $!; nginx -p $PWD -c nginx.conf -s stop 2>/dev/null; rm -r $t" EXIT; cd $t
u=http://localhost:8080/Default.aspx p=0 n=0
for i in {1..60}; do curl -sf $u -o 0 && break; sleep 1; done
v(){ grep -o "$1\" value=\"[^\"]*" $2 | cut -d'"' -f3; }
#go FROM LINK TO [curl args]: posts page FROM back through LINK
go(){ curl -s $u -o $3 --data-urlencode __VIEWSTATE=$(v __VIEWSTATE $1) --data-urlencode __EVENTVALIDATION=$(v __EVENTVALIDATION $1) --data-urlencode __EVENTTARGET=$(grep -om1 "RadGrid1\\\$[^&]*$2[^&]*" $1) "${@:4}"; }
ok(){ if eval "$2"; then p=$((p+1)); else n=$((n+1)); echo "FAIL: $1"; fi; }
ok list "grep -q 'Ana Trujillo' 0"
go 0 ctl03 1
ok book "grep -q 'ctl03.ctl00.form.ctl00.rtbDetails' 1"
go 1 lbSave 2
ok "save empty" "grep -q '<li>Details are required' 2 && ! grep -q alert 2"
go 2 lbSave 3 --data-urlencode "$(grep -o 'RadGrid1\$[^"]*rtbDetails' 2)=Room 4"
ok save "grep -q 'alert(\"Parent ID is: ANATR\")' 3 && ! grep -q rtbDetails 3"
go 1 lbCancel 4
ok cancel "grep -q Book 4 && ! grep -qe rtbDetails -e alert 4"
echo "$p passed, $n failed"
[ $n = 0 ]

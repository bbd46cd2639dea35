#!/bin/bash
# Builds MyPetAppointments and starts it with its stand-ins (stubs/SqlServer, stubs/Geocoder),
# fastcgi-mono-server4 and nginx on http://127.0.0.1:8080/.
#   bash site.sh         serve until Ctrl-C
#   bash site.sh test    start on a new database, run the tests in tests/, stop
set -e
cd "$(dirname "$0")"
ROOT="$PWD"
mkdir -p run src/App_Data/mail
dotnet build src/MyPetAppointments.csproj -nologo -v q
dotnet build stubs/SqlServer -nologo -v q
dotnet build stubs/Geocoder -nologo -v q
if [ "$1" = test ]; then rm -f src/App_Data/PetAppointments.db; fi

pids=()
stop() { kill "${pids[@]}" 2>/dev/null || true; wait 2>/dev/null || true; }
trap stop EXIT
trap 'exit 130' INT TERM
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll src/App_Data/PetAppointments.db src/PetAppointments.sql > run/sqlserver.log 2>&1 &
pids+=($!)
dotnet stubs/Geocoder/bin/Debug/net10.0/Geocoder.dll 8082 > run/geocoder.log 2>&1 &
pids+=($!)
(cd src && exec fastcgi-mono-server4 /applications=/:"$ROOT/src" /socket=tcp:127.0.0.1:9000) > run/fastcgi.log 2>&1 &
pids+=($!)
nginx -p "$ROOT/" -c host/nginx.conf &
pids+=($!)

for i in $(seq 1 120); do
    if curl -s -o /dev/null -f http://127.0.0.1:8080/Channel.aspx; then break; fi
    sleep 1
done
curl -s -o /dev/null -f http://127.0.0.1:8080/Channel.aspx || { echo "the site did not start: see run/*.log"; exit 1; }

if [ "$1" = test ]; then
    dotnet test tests -nologo
else
    echo "MyPetAppointments listens on http://127.0.0.1:8080/ (Ctrl-C stops it)"
    wait
fi

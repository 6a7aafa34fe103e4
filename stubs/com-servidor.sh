#!/usr/bin/env bash
# Runs the command given with the stand-ins up, then stops them: the SQL Server stand-in
# (stubs/SqlServer) on 127.0.0.1:1433, loaded with ControleCampeonatoEntidades/Campeonato.sql,
# and the Windows sign-in stand-in (Debian's gss-ntlmssp reading stubs/ntlm_user).
set -e
raiz=$(cd "$(dirname "$0")/.." && pwd)
export NTLM_USER_FILE="$raiz/stubs/ntlm_user"
dotnet build "$raiz/stubs/SqlServer" -nologo -v q
dotnet "$raiz/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll" "$raiz/ControleCampeonatoEntidades/Campeonato.sql" &
servidor=$!
trap 'kill $servidor' EXIT
for i in $(seq 150); do (echo > /dev/tcp/127.0.0.1/1433) 2>/dev/null && break; sleep 0.2; done
"$@"

set -e
out=$(dotnet run)
[ "$out" = "Meltavan.Eoka_Pistol loads eokapistol from $(pwd -P)/bin/Debug/net10.0" ]
echo "1 passed, 0 failed"

set -e
dotnet run example.cs -- --urls http://127.0.0.1:5080 --PortalSetting:PortalName=Library &
trap "kill $!" EXIT
curl -sgf --retry 60 --retry-delay 2 --retry-connrefused 'http://127.0.0.1:5080/?moduleViewModel={"Title":"OPAC"}' | grep -F '<h1>Library</h1><h2>OPAC</h2>'
echo "1 passed, 0 failed"

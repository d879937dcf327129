# Runs CheckChartComponent under Mono with the chart component present, then hidden.
d=src/Braletra.Six2Eight.SetupTools/CheckChartComponent
dotnet build -v q $d || exit 1
p=0 f=0
t() {
	export HOME=$(mktemp -d)
	unshare -m sh -c "$1 mono $d/bin/Debug/net48/CheckChartComponent.exe"
	if [ $? = $2 ] && grep -q ">$2<" $HOME/.mono/registry/CurrentUser/software/braletraaudio/braletra6to8/values.xml
	then p=$((p+1)); else f=$((f+1)); echo "FAIL: $3"; fi
}
t "" 0 present
t "mount --bind $(mktemp -d) /usr/lib/mono/gac/System.Windows.Forms.DataVisualization &&" 1 absent
echo "$p passed, $f failed"
[ $f = 0 ]

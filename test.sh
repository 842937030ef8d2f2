#!/bin/bash
# Serves the site with run.sh, checks the report page over HTTP, then stops it.
cd "$(dirname "$0")"
./run.sh &
trap "kill $!; wait" EXIT
url=http://127.0.0.1:8080/Finaneiro/CentroCusto/Pasta/RelCCLancamento.aspx
jar=$(mktemp)
pass=0 fail=0
check()
{
    if [ $? = 0 ]; then ((pass++)); else ((fail++)); echo "FAIL: $1"; fi
}
for i in {1..60}; do curl -sf -o /dev/null $url && break; sleep 1; done
out=$(curl -s $url)
[[ $out == *"parent.location='/Login.aspx'"* && $out != *GV_* ]]; check "signed out"
curl -s -c $jar 127.0.0.1:8080/Login.aspx?user=ana > /dev/null
[[ $(curl -s -b $jar "$url?ParamAno=2026&ParamMes=3&ParamCC=7") == *'"GV_DS_RelLancamentos":"melverix",'*'"GV_DS_":"melverix"}}},"GV_PARAM_ParamAno":2026,"GV_PARAM_ParamMes":3,"GV_PARAM_ParamCC":7}'* ]]; check "signed in"
[[ $(curl -s -b $jar "$url?ParamMes=abc") == *'"GV_PARAM_ParamMes":0,'* ]]; check "month not a number"
rm $jar
echo "$pass passed, $fail failed"
[ $fail = 0 ]

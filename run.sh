#!/bin/bash
# Builds the stand-ins into the site and serves it until stopped.
cd "$(dirname "$0")"
site=src/_NET_Framework/root
mkdir -p $site/Bin
mcs -t:library -r:System.Web -r:System.Web.Extensions -out:$site/Bin/Telerik.ReportViewer.Html5.WebForms.dll stubs/Telerik.cs
cp stubs/Login.aspx $site
trap 'kill $(jobs -p); wait' EXIT
fastcgi-mono-server4 --applications=/:$site --socket=tcp:127.0.0.1:9000 &
nginx -c "$PWD/nginx.conf" &
wait

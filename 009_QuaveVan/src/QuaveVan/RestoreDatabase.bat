#!/bin/sh
# Copies the backup made by BackupDatabase.bat back over the site's database.
cd "$(dirname "$0")/App_Data" && cp QuaveVan.sdf.bak QuaveVan.sdf

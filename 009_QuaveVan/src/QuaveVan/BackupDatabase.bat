#!/bin/sh
# Copies the site's database to a backup file beside it.
cd "$(dirname "$0")/App_Data" && cp QuaveVan.sdf QuaveVan.sdf.bak

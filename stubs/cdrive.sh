#!/usr/bin/env bash
# Stands in for the Windows C: drive: /dnetc plays C:\dnetc, holding the stand-in client built
# from dnetc_cl.c. The two links made in the current folder are where Mono takes the checker's
# c:\dnetc\ (file calls) and c:dnetc (the client's -import argument) to be.
set -e
mkdir -p /dnetc
cc -O2 -o /dnetc/dnetc_cl.exe "$(dirname "$0")/dnetc_cl.c"
ln -sfn /dnetc 'c:\dnetc\'
ln -sfn /dnetc 'c:dnetc'

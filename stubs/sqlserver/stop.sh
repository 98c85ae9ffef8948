#!/usr/bin/env bash
# Stops the SQL Server stand-in and its PostgreSQL cluster.
exec bash "$(dirname "$0")/start.sh" --stop

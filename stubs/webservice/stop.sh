#!/usr/bin/env bash
# Stand-in for the product's web service: stops it.
exec bash "$(dirname "$0")/start.sh" --stop

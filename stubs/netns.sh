#!/usr/bin/env bash
# Makes the two hosts that the demo and the reader stand-in run on: network namespaces "pc"
# (10.231.0.1) and "reader" (10.231.0.2), joined by a veth pair and nothing else, with loopback up
# and the multicast route on the veth in each. Does nothing when they exist. "down" removes them.
set -e
if [ "${1:-}" = down ]; then
  ip netns del pc 2>/dev/null || true
  ip netns del reader 2>/dev/null || true
  exit 0
fi
ip netns list | grep -qw pc && ip netns list | grep -qw reader && exit 0
ip netns del pc 2>/dev/null || true
ip netns del reader 2>/dev/null || true
ip netns add pc
ip netns add reader
ip link add veth-pc netns pc type veth peer name veth-reader netns reader
for side in "pc veth-pc 10.231.0.1" "reader veth-reader 10.231.0.2"; do
  set -- $side
  ip -n "$1" link set lo up
  ip -n "$1" addr add "$3/24" dev "$2"
  ip -n "$1" link set "$2" up
  ip -n "$1" route add 224.0.0.0/4 dev "$2"
done

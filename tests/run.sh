#!/usr/bin/env bash
# Starts the site with the stand-in partners (start.sh), asks each page through nginx, then stops it.
cd "$(dirname "$0")/.."
export RUN=$(mktemp -d)
bash start.sh >/dev/null
trap 'kill $(cat "$RUN"/*.pid) 2>/dev/null' EXIT
base=http://localhost:8080/game
get() { curl -s --noproxy '*' "$@"; }
for i in $(seq 120); do get -f -o /dev/null "$base/swfshow.aspx" && break; sleep 1; done
pass=0 fail=0
check() { if "$1"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; fi; }
has() { grep -qF -- "$1" <<<"$body"; }
lacks() { ! has "$1"; }
jpeg() { get -D "$RUN/h" -o "$RUN/img" "$base/pic.aspx$1" && cmp -s -n 2 "$RUN/img" <(printf '\xff\xd8') && grep -q 'Content-Type: image/JPEG' "$RUN/h"; }

full_play() { body=$(get "$base/full_play.aspx")
  has 'Demo Games' && lacks Brandname && has 'href="http://localhost:8080/img/a.css"' && lacks games-source && has '"img/logo.gif"' && lacks images/; }
swfshow() { body=$(get "$base/swfshow.aspx"); has '"gameload.htm"' && has '"full_play.aspx"' && lacks '/gameload' && lacks full_play.htm; }
tags() { body=$(get "$base/tags.aspx?id=5")
  has '休闲-Demo Games' && lacks '版权' && has '"play.aspx?id=12.htm"' && has '"tags.aspx?id=6"' && has '"bigclass.aspx?id=2.htm"' \
    && has '"pic.aspx?img=flashpic/1.png"' && has '"default.aspx"' && has '> Demo Games' && lacks 4899; }
tags_without_id() { body=$(get "$base/tags.aspx"); has "location.href='default.aspx'"; }
pic() { for i in 1 2 3; do jpeg '?img=flashpic/1.png' || return 1; done; cp "$RUN/img" "$RUN/given"; }
pic_default_logo() { jpeg '' && cmp -s "$RUN/img" <(get "$base/pic.aspx?img=flashlogo/2008/10/29/3.jpg") && ! cmp -s "$RUN/img" "$RUN/given"; }
pic_missing_image() { [ "$(get -o /dev/null -w '%{http_code} %{size_download}' "$base/pic.aspx?img=none.png")" = '404 0' ]; }
for t in full_play swfshow tags tags_without_id pic pic_default_logo pic_missing_image; do check $t; done
echo "$pass passed, $fail failed"
[ $fail = 0 ]

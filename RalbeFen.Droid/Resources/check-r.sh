#!/bin/sh
# Builds R.java from these resources with Debian's aapt (packages aapt, android-framework-res) and checks
# that each id in it equals the one the RalbeFen.Droid.Resource class (../src/*esigner.cs) holds.
# Exit 1 on a difference.
set -e
cd "$(dirname "$0")"
FW=${FRAMEWORK_RES:-/usr/share/android-framework-res/framework-res.apk}
T=$(mktemp -d); trap 'rm -rf "$T"' EXIT
# (this script sits in the resource folder: aapt is told to skip it)
aapt package -f -m --ignore-assets '!check-r.sh:!.*:*~' -J "$T" -M ../Properties/AndroidManifest.xml -S . -I "$FW"
# "type name value" lines; the C# class names map to aapt's type names, names compare in lower case
sed -n -e 's/.*static final class \([a-z]*\).*/C \1/p' -e 's/.*static final int \([A-Za-z0-9_]*\)=\(0x[0-9a-f]*\);.*/I \1 \2/p' \
	$(find "$T" -name R.java) | while read k a b; do
	if [ "$k" = C ]; then c=$a; else printf '%s %s %d\n' "$c" "$a" "$b"; fi
done | tr A-Z a-z | sort > "$T/aapt"
awk 'match($0, /class [A-Za-z]+/) { c = substr($0, RSTART + 6, RLENGTH - 6) }
	match($0, /const int [A-Za-z0-9_]+ = -?[0-9]+/) { split(substr($0, RSTART + 10, RLENGTH - 10), p, " = ")
		t = tolower(c); sub(/^animation$/, "anim", t); sub(/^attribute$/, "attr", t); sub(/^boolean$/, "bool", t); sub(/^dimension$/, "dimen", t)
		print t, tolower(p[1]), p[2] }' ../src/*esigner.cs | sort -u > "$T/cs"
# A name the class lacks is one the code uses only as a number: its value must be free in the class.
awk 'NR == FNR { v[$1 " " $2] = $3; n[$1 " " $3] = $2; next }
	($1 " " $2) in v { if (v[$1 " " $2] != $3) { print "differs:", $0, "(Resource: " v[$1 " " $2] ")"; bad = 1 }; next }
	($1 " " $3) in n { print "differs:", $0, "(Resource: " n[$1 " " $3] ")"; bad = 1; next }
	{ print "numeric in the code only:", $0 }
	END { exit bad }' "$T/cs" "$T/aapt" || { echo "check-r: aapt's R differs from the Resource class" >&2; exit 1; }
echo "check-r: the $(wc -l < "$T/aapt") ids in aapt's R keep the Resource class's values"

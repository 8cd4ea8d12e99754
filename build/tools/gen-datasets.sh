#!/bin/sh
# Regenerates the typed DataSets of part 002 (namespace CampaignEditor.DBAccess) from their .xsd
# schemas with Mono's xsd.exe, then makes the classes partial (so the hand-written parts can join
# them) and the column accessors and table constructors public, as the code uses them.
# Usage: sh build/tools/gen-datasets.sh   (from the worktree root)
set -e
src="$(cd "$(dirname "$0")/../../002_CampaignEditorDBAccess/src" && pwd)"
tmp=$(mktemp -d)
for ds in AccountDbDataSet CommonDbDataSet StaticDbDataSet GridDataSet; do
  [ -f "$src/$ds.xsd" ] || continue
  (cd "$tmp" && mono /usr/lib/mono/4.5/xsd.exe "$src/$ds.xsd" /dataset /namespace:CampaignEditor.DBAccess /o:"$tmp" >/dev/null)
  sed -e 's/^\(\s*\)public class /\1public partial class /' \
      -e 's/internal System\.Data\.DataColumn /public System.Data.DataColumn /' \
      -e 's/internal \([A-Za-z]*DataTable\)() :/public \1() :/' \
      "$tmp/$ds.cs" > "$src/$ds.Designer.cs"
done
rm -rf "$tmp"

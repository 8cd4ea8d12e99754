#!/bin/sh
# Regenerates the typed DataSets of the program (namespace CampaignEditor.DBAccess) from their .xsd
# schemas with Mono's xsd.exe, then makes the classes partial (so the hand-written parts can join
# them), the column accessors and table constructors public, and the tables typed row collections
# (TypedTableBase<XxxRow>), as the code uses them.
# Usage: sh build/tools/gen-datasets.sh   (from the worktree root)
set -e
src="$(cd "$(dirname "$0")/../../src/CampaignEditor/DBAccess" && pwd)"
tmp=$(mktemp -d)
for ds in AccountDbDataSet CommonDbDataSet StaticDbDataSet GridDataSet; do
  [ -f "$src/$ds.xsd" ] || continue
  (cd "$tmp" && mono /usr/lib/mono/4.5/xsd.exe "$src/$ds.xsd" /dataset /namespace:CampaignEditor.DBAccess /o:"$tmp" >/dev/null)
  sed -e 's/^\(\s*\)public class /\1public partial class /' \
      -e 's/internal System\.Data\.DataColumn /public System.Data.DataColumn /' \
      -e 's/internal \([A-Za-z]*DataTable\)() :/public \1() :/' \
      -e 's/public partial class \([A-Za-z]*\)DataTable : System\.Data\.DataTable, System\.Collections\.IEnumerable {/public partial class \1DataTable : global::System.Data.TypedTableBase<\1Row> {/' \
      "$tmp/$ds.cs" | perl -0pe 's/\) : \n *base\(("\w+"|table\.TableName)\) \{/) {\n                this.TableName = $1;/g; s/\n *public System\.Collections\.IEnumerator GetEnumerator\(\) \{\n *return this\.Rows\.GetEnumerator\(\);\n *\}\n *\n/\n/g' > "$src/$ds.Designer.cs"
done
rm -rf "$tmp"

#!/bin/bash
cd "$(dirname "$0")"
set -m
make start &> /dev/null &
trap "kill -- -$!" EXIT
url=http://127.0.0.1:8080/BindingForm.aspx
passed=0 failed=0
check() { if "${@:2}" <<< "$page"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi; }
field() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" <<< "$page"; }
pick() {
    page=$(curl -s $url -d __EVENTTARGET=RadioButtonList1 -d RadioButtonList1=$1 \
        --data-urlencode __VIEWSTATE=$(field __VIEWSTATE) --data-urlencode __EVENTVALIDATION=$(field __EVENTVALIDATION))
}
for i in {1..60}; do page=$(curl -sf $url) && break; sleep 1; done
while read -r id name; do
    check "lists $id - $name" grep -q "value=\"$id\" onclick=\"[^\"]*__doPostBack[^>]*/><label[^>]*>$name</label>"
done < <(sed -n 's|.*<id>\(.*\)</id><name>\(.*\)</name>.*|\1 \2|p' courses.xml)
pick CS202
check "names the picked course" grep -q "Your favorite course is: CS202 - Databases"
check "clears the choice" grep -qvz checked
pick None
check "first None" grep -q "You must be joking!"
pick None
check "second None" grep -q "Oh really ??"
echo "$passed passed, $failed failed"
[ $failed = 0 ]

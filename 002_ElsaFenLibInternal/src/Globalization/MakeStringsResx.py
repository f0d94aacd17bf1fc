#!/usr/bin/env python3
"""Writes Strings.resx: for each key of the Strings*.cs properties the English text that its
doc comment gives ("Looks up a localized string similar to ...", or the German form), keys without such text get their words as text (CaptionDeleteBackup -> "Delete backup")."""
import re, glob, html, sys
from xml.sax.saxutils import escape
d = sys.argv[1]
entries = {}
for f in sorted(glob.glob(d + '/Strings*.cs')):
    s = open(f, encoding='utf-8-sig').read()
    pos = 0
    for m in re.finditer(r'GetString\(((?:"[^"]*"\s*\+?\s*)+),\s*resourceCulture', s):
        seg = s[pos:m.start()]; pos = m.end()
        key = ''.join(re.findall(r'"([^"]*)"', m.group(1)))
        doc = (re.search(r'///\s*Looks up a localized string similar to (.*?)\.\n\s*/// </summary>', seg, re.S)
               or re.search(r'///\s*Sucht eine lokalisierte Zeichenfolge, die (.*?) \u00e4hnelt\.\n\s*/// </summary>', seg, re.S))
        text = None
        if doc:
            lines = doc.group(1).split('\n')
            text = '\n'.join([lines[0]] + [re.sub(r'^\s*///', '', l) for l in lines[1:]])
            text = html.unescape(text)
        if key not in entries or entries[key] is None:
            entries[key] = text
out = ['<?xml version="1.0" encoding="utf-8"?>', '<root>',
       '  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>',
       '  <resheader name="version"><value>2.0</value></resheader>',
       '  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>',
       '  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>']
def from_key(key):
    """A readable English text of a key without doc text: its words, e.g. CaptionDeleteBackup -> Delete backup."""
    words = re.findall(r'[A-Z]+(?![a-z])|[A-Z]?[a-z]+|[0-9]+', key)
    while len(words) > 1 and words[0] in ('Caption', 'Label', 'Menu', 'Button', 'Tooltip', 'ToolTip', 'Title', 'Text', 'Enum'):
        words = words[1:]
    if not words:
        return key
    text = ' '.join([words[0][0].upper() + words[0][1:]] + [w if w.isupper() and len(w) > 1 else w.lower() for w in words[1:]])
    return text
derived = 0
n = 0
for k in sorted(entries, key=str.lower):
    v = entries[k]
    if v is None:
        v = from_key(k); derived += 1
    n += 1
    out.append('  <data name="%s" xml:space="preserve"><value>%s</value></data>' % (escape(k, {'"': '&quot;'}), escape(v)))
out.append('</root>')
open(d + '/Strings.resx', 'w', encoding='utf-8').write('\n'.join(out) + '\n')
print(len(entries), 'keys,', n - derived, 'with doc text,', derived, 'derived from the key')

#!/usr/bin/env python3
"""Makes the print templates (one .docx a print type) from the code that prints with WordHelper:
for each method, the print types it opens (WordHelper.GetDoc(PrintTypeConsts.X ...)) get a
line "NAME: {NAME}" for every field it or the methods it calls fill (WordHelper.SetTemplate),
a box field for the symbol ones, and a table for every table it fills by cell (WordHelper.SetCell).
Run from the repository root: python3 app/Templates/make_templates.py"""
import glob, os, re, zipfile
from xml.sax.saxutils import escape

files = [f for f in sorted(glob.glob('src/**/*.cs', recursive=True)) + sorted(glob.glob('lib/UI/EPGU/ViewModels/EPGUBlankWordManager*.cs'))
         + sorted(glob.glob('lib/UI/NSI/Print/*.cs'))
         if 'WordHelper.' in open(f, encoding='utf-8-sig').read()]
text = '\n'.join(open(f, encoding='utf-8-sig').read() for f in files)

# Methods: name -> body.
methods = {}
for m in re.finditer(r'(?:public|private|protected|internal)\s+(?:static\s+)?(?:override\s+|virtual\s+)?[\w\[\]<>\.?]+\s+(\w+)\s*\(', text):
    i = text.find('{', m.end())
    semi = text.find(';', m.end())
    if semi != -1 and semi < i and ')' in text[m.end():semi] and '=>' not in text[m.end():semi]:
        continue
    depth, j = 0, i
    while j < len(text):
        if text[j] == '{': depth += 1
        elif text[j] == '}':
            depth -= 1
            if depth == 0: break
        j += 1
    methods.setdefault(m.group(1), '')
    methods[m.group(1)] += text[i:j + 1]

FIELD = re.compile(r'WordHelper\.(?:SetTemplate|SetTemplateExcel2003Compatibility)\(\s*[^,]+,\s*[^,]+,\s*(\$?"[^"]+"|"p"\s*\+[^,]+)\s*,\s*([^;]*)', re.S)

def fields_of(body, seen):
    fields, symbols, tables = [], set(), {}
    for m in FIELD.finditer(body):
        name, rest = m.group(1), m.group(2)
        names = []
        if name.startswith('"p" +'):
            names = ['p%d' % k for k in range(1, 17)]
        elif name.startswith('$'):
            base = re.sub(r'\{[^}]*\}', '{}', name[2:-1])
            names = [base.replace('{}', str(k)) for k in range(1, 5)]
        else:
            names = [name[1:-1]]
        symbol = re.match(r'\s*\(?[^,]*\?\s*colorCross', rest) is not None or re.match(r'\s*colorCross', rest) is not None
        for n in names:
            if n not in fields: fields.append(n)
            if symbol: symbols.add(n)
    for m in re.finditer(r'WordHelper\.SetCell\(\s*\w+\s*,\s*(\w+)\s*,[^,]+,\s*(\d+)\s*,', body):
        t = int(m.group(1)) if m.group(1).isdigit() else 1
        tables[t] = max(tables.get(t, 1), int(m.group(2)))
    for m in re.finditer(r'WordHelper\.AddRowTable\(\s*\w+\s*,\s*(\w+)\s*\)', body):
        t = int(m.group(1)) if m.group(1).isdigit() else 1
        tables.setdefault(t, 1)
    for call in re.findall(r'\b(\w+)\s*\(', body):
        if call in methods and call not in seen:
            seen.add(call)
            f2, s2, t2 = fields_of(methods[call], seen)
            for n in f2:
                if n not in fields: fields.append(n)
            symbols |= s2
            for k, v in t2.items(): tables[k] = max(tables.get(k, 1), v)
    return fields, symbols, tables

templates = {}
for name, body in methods.items():
    types = re.findall(r'PrintTypeConsts\.(\w+)', body)
    # Print types named as text in the call that opens the document.
    for call in re.findall(r'WordHelper\.GetDoc\(([^;]*?),\s*ref\b', body):
        types += [t for t in re.findall(r'"(\w+)"', call) if t not in types]
    if not types: continue
    fields, symbols, tables = fields_of(body, {name})
    for t in types:
        f0, s0, t0 = templates.setdefault(t, ([], set(), {}))
        for n in fields:
            if n not in f0: f0.append(n)
        s0 |= symbols
        for k, v in tables.items(): t0[k] = max(t0.get(k, 1), v)

# Tables whose code writes past the first row without adding rows (the comments of the code tell
# the layout): print type -> {table: (columns, rows, fields standing in column 1 of rows 1..n)}.
LAYOUT = {
    'Print50ReceiptOfDocuments': {2: (2, 3, [])},
    'PrintNoticeCheckup': {3: (6, 2, [])},
    'PrintNoticeAttractionCheckup': {3: (6, 2, [])},
    'Print50DeclarationOnCertificateNew': {1: (5, 4, [])},
    'PrintStatementAttraction': {4: (1, 4, ['Document1', 'Document2', 'Document3', 'Document4'])},
    'Print77StatementAttraction': {4: (1, 4, ['Document1', 'Document2', 'Document3', 'Document4'])},
    'Print48MorgaggeDeclaration': {1: (9, 11, [])},
}

def para(t, bold=False):
    rpr = '<w:rPr><w:b/></w:rPr>' if bold else ''
    return '<w:p><w:r>%s<w:t xml:space="preserve">%s</w:t></w:r></w:p>' % (rpr, escape(t))

def table(columns, rows=1, marks=()):
    width = 9000 // columns
    grid = ''.join('<w:gridCol w:w="%d"/>' % width for _ in range(columns))
    def cell(text):
        content = '<w:r><w:t xml:space="preserve">%s</w:t></w:r>' % escape(text) if text else ''
        return '<w:tc><w:tcPr><w:tcW w:w="%d" w:type="dxa"/></w:tcPr><w:p>%s</w:p></w:tc>' % (width, content)
    trs = ''
    for r in range(rows):
        first = '{%s}' % marks[r] if r < len(marks) else ''
        trs += '<w:tr>%s</w:tr>' % ''.join(cell(first if c == 0 else '') for c in range(columns))
    borders = ''.join('<w:%s w:val="single" w:sz="4"/>' % b for b in ('top', 'left', 'bottom', 'right', 'insideH', 'insideV'))
    return '<w:tbl><w:tblPr><w:tblW w:w="9000" w:type="dxa"/><w:tblBorders>%s</w:tblBorders></w:tblPr><w:tblGrid>%s</w:tblGrid>%s</w:tbl>' % (borders, grid, trs)

def write(path, title, fields, symbols, tables):
    layout = LAYOUT.get(title, {})
    marked = [m for _, _, marks in layout.values() for m in marks]
    for k, (columns, _, _) in layout.items():
        tables[k] = max(tables.get(k, 1), columns)
    body = para(title, True)
    for f in fields:
        if f in marked:
            continue
        if f in symbols:
            body += para('[{%s}] %s' % (f, f))
        else:
            body += para('%s: {%s}' % (f, f))
    for t in range(1, max(tables) + 1) if tables else []:
        columns, rows, marks = layout.get(t, (tables.get(t, 1), 1, []))
        body += para('Таблица %d' % t) + table(max(columns, tables.get(t, 1)), rows, marks)
    doc = ('<?xml version="1.0" encoding="UTF-8" standalone="yes"?>'
           '<w:document xmlns:w="http://schemas.openxmlformats.org/wordprocessingml/2006/main"><w:body>%s'
           '<w:sectPr><w:pgSz w:w="11906" w:h="16838"/><w:pgMar w:top="1134" w:right="850" w:bottom="1134" w:left="1701" w:header="708" w:footer="708" w:gutter="0"/></w:sectPr>'
           '</w:body></w:document>') % body
    with zipfile.ZipFile(path, 'w', zipfile.ZIP_DEFLATED) as z:
        z.writestr('[Content_Types].xml', '<?xml version="1.0" encoding="UTF-8" standalone="yes"?>'
            '<Types xmlns="http://schemas.openxmlformats.org/package/2006/content-types">'
            '<Default Extension="rels" ContentType="application/vnd.openxmlformats-package.relationships+xml"/>'
            '<Default Extension="xml" ContentType="application/xml"/>'
            '<Override PartName="/word/document.xml" ContentType="application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml"/></Types>')
        z.writestr('_rels/.rels', '<?xml version="1.0" encoding="UTF-8" standalone="yes"?>'
            '<Relationships xmlns="http://schemas.openxmlformats.org/package/2006/relationships">'
            '<Relationship Id="rId1" Type="http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument" Target="word/document.xml"/></Relationships>')
        z.writestr('word/document.xml', doc)

here = os.path.dirname(os.path.abspath(__file__))
for t, (fields, symbols, tables) in sorted(templates.items()):
    write(os.path.join(here, t + '.docx'), t, fields, symbols, tables)
print(len(templates), 'templates')

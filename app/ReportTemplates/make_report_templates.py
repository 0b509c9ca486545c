#!/usr/bin/env python3
"""Makes the Excel report templates (one .xlsx a ReportTemplateConsts name) in their plainest
working form: the title rows the reports fill, the column captions of the table and, for the
registers, the period labels. The code writes the data below the captions. The blanks (Print77...)
hold a page of their tags, one a row, above the end-of-page tag."""
import os
import zipfile
from xml.sax.saxutils import escape

HERE = os.path.dirname(os.path.abspath(__file__))

REGISTER = {  # rows 1-2 title, 6-7 period (dates in C), captions in row 10, data from row 11
    'EpguCarRegister76': ['№ заявления', 'Дата, услуга', 'Заявитель', 'Машина', 'Принял', 'Запросы, проверил', 'Сверка номеров', 'Выдано', 'Отказ'],
    'EpguCarCheckupRegister76': ['№ заявления', 'Дата', 'Машина', 'Гос. номер', 'Заявитель', 'Адрес, телефон, эл. почта', 'Принял', 'Осмотр', 'Запросы, результат или отказ'],
    'EpguCertificateRegister76': ['№ заявления', 'Дата', 'Заявитель', 'Принял', 'Услуга', 'Запросы, выдано', 'Отказ'],
    'EpguEducationLicenseRegister76': ['№ заявления', 'Дата', 'Заявитель', 'Принял', 'Способ подачи и выдачи', 'Запросы', 'Анализ документов', 'Проверка', 'Итоговое решение', 'Выдано', 'Отказ'],
    'EpguTechnicalEstimationRegister76': ['№ заявления', 'Дата', 'Марка', 'Гос. номер', 'Заявитель', 'Адрес, телефон, эл. почта', 'Инспектор', 'Дата экспертизы', 'Примечание'],
    'EpguPretentionComissionRegister76': ['№ заявления', 'Дата', 'Марка', 'Гос. номер', 'Заявитель', 'Адрес, телефон, эл. почта', 'Инспектор', 'Место и дата комиссии', 'Примечание'],
    'EpguIssueBlankToManufacturerRegister76': ['№ заявления', 'Дата', 'Заявитель', 'Представитель', 'Инспектор', 'Решение'],
    'EpguAttraction76': ['№ заявления', 'Дата, услуга', 'Заявитель', 'Аттракцион', 'Принял', 'Запросы', 'Сверка номеров', 'Выдано', 'Отказ'],
    'EpguStatementRegister': ['№', 'Номер заявления', 'Дата заявления', 'Заявитель', 'Адрес', 'Услуга', 'Инспектор', 'Статус', 'Дата статуса'],
}
SUMMARY = {  # rows 1-2 title, captions in row 5, data from row 6
    'EpguStatementByType': ['Вид услуги', 'Всего', 'Новые', 'В обработке', 'Исполнено', 'Отказано', 'Срок обработки', 'Срок исполнения', 'Просрочено'],
    'EpguStatementByType50': ['Вид услуги', 'Всего', 'Новые и в обработке', 'Исполнено', 'Отказано', 'Срок исполнения'],
    'EpguStatementByInspectorate': ['Код', 'Инспекция', 'Всего', 'Новые', 'В обработке', 'Исполнено', 'Отказано', 'Срок обработки', 'Срок исполнения', 'Просрочено'],
    'EpguStatementByInspectorateMoscow': ['Код', 'Инспекция', 'Всего', 'Новые', 'В обработке', 'Исполнено', 'Отказано', 'Просрочено'],
    'EpguStatementByInspectorMoscow': ['Инспектор', 'Всего', 'Новые', 'В обработке', 'Исполнено', 'Отказано', 'Просрочено'],
    'EpguStatementByTypeMoscow': ['Вид услуги', 'Всего', 'Новые', 'В обработке', 'Исполнено', 'Отказано', 'Просрочено'],
    'EpguStatementByStatusMoscow': ['Вид услуги', 'Статус', 'Всего', 'За сутки', 'На завтра', 'Просрочено'],
    'EpguOperationStatement50': ['Операция', 'Вид операции', 'Есть операция', 'Дата операции', 'Примечание', 'Инспекция', 'Номер лица', 'Инспектор', 'Код инспекции', 'Номер заявления', 'Дата заявления', 'Заявитель', 'Услуга', 'Сведения'],
    'EpguSmevQuestionReport': ['№', 'Услуга', 'Заявлений', 'ФНС', 'МВД', 'Минобрнауки', 'Росаккредитация', 'ГИС ГМП', 'Всего запросов'],
}
FIXED = {  # forms filled cell by cell
    'EpguStatementReport76': ['Форма 262-ОГУ'],
    'EpguSmevQuestionReport76': ['Межведомственные запросы'],
    'OneGU': ['Форма 1-ГУ'],
    'OneGUNovosib': ['Форма 1-ГУ'],
}
BLANK_TITLES = {
    'Print77RegStatementFL': 'Заявление на регистрацию (физическое лицо)',
    'Print77RegStatementUL': 'Заявление на регистрацию (юридическое лицо)',
    'Print77ExecuteCheckupStatementFL': 'Заявление на технический осмотр (физическое лицо)',
    'Print77ExecuteCheckupStatementUL': 'Заявление на технический осмотр (юридическое лицо)',
    'Print77CertificateIssueStatement': 'Заявление на выдачу удостоверения',
}
BLANKS = {  # the page of a blank: a tag a row (B), its name (A), the end of the page below; filled on a second sheet page by page
    'Print77RegStatementFL': ['pInspName', 'pAddressOfInspectionDeclarer', 'pAddressOfInspectionInspector', 'pInspectorInfo', 'pDateOfAcceptance', 'pPerson', 'pINN', 'pOGRNIP', 'pRequest1', 'pRequest2', 'pRequest3', 'pCarDocuments', 'pOwnershipDocuments', 'pOtherDocuments', 'pReceipt', 'pReceiptDate', 'pReceiptSum', 'pMark', 'pWorkAndEngineNumbers', 'pMainAxleAndTransmissionNumbers', 'pColorIssueYearBeacon', 'pOwnerFullName', 'pOwnerBirthDate', 'pOwnerDocument', 'pOwnerDocumentData', 'pOwnerAddress', 'pOwnerPhone', 'pOwnerEmail', 'pOwnerAddress2', 'pOwnerPhone2', 'pOwnerEmail2', 'pOwnerFIO', 'pDate', 'pEmpoweredFullName', 'pEmpoweredBirthDate', 'pEmpoweredDocument', 'pEmpoweredDocumentData', 'pEmpoweredAddress', 'pLetterOfAttorney', 'pEmpoweredPhone', 'pEmpoweredEmail', 'pEmpoweredAddress2', 'pEmpoweredPhone2', 'pEmpoweredEmail2', 'pEmpoweredFIO', 'pContactPersonType'],
    'Print77RegStatementUL': ['pInspName', 'pAddressOfInspectionDeclarer', 'pAddressOfInspectionInspector', 'pInspectorInfo', 'pDateOfAcceptance', 'pPerson', 'pIndex', 'pAddress', 'pPhone', 'pINN', 'pOGRN', 'pRequest1', 'pRequest2', 'pRequest3', 'pCarDocuments', 'pOwnershipDocuments', 'pOtherDocuments', 'pReceipt', 'pReceiptDate', 'pReceiptSum', 'pMark', 'pWorkAndEngineNumbers', 'pMainAxleAndTransmissionNumbers', 'pColorIssueYearBeacon', 'pEmpoweredFullName', 'pEmpoweredBirthDate', 'pEmpoweredDocument', 'pEmpoweredDocumentData', 'pEmpoweredPhone', 'pEmpoweredEmail', 'pContactPersonType'],
    'Print77ExecuteCheckupStatementFL': ['pInspName', 'pGTN', 'pDeclarer', 'pAddressOfInspectionDeclarer', 'pAddressOfInspectionInspector', 'pInspectorName', 'pDateOfAcceptance', 'pAcceptedInspector', 'pPerson', 'pINN', 'pOGRNIP', 'pAddress', 'pMarkGroup', 'pMark', 'pGRZ', 'pIssueYear', 'pWorkNumber', 'pEngineNumber', 'pGosTax', 'pMailingAddress', 'pPhone', 'pEmail', 'pPrintName', 'pDate'],
    'Print77ExecuteCheckupStatementUL': ['pInspName', 'pGTN', 'pDeclarer', 'pAddressOfInspectionDeclarer', 'pAddressOfInspectionInspector', 'pInspectorName', 'pDateOfAcceptance', 'pAcceptedInspector', 'pPerson', 'pINN', 'pOGRN', 'pAddress', 'pMarkGroup', 'pMark', 'pGRZ', 'pIssueYear', 'pWorkNumber', 'pEngineNumber', 'pGosTax'],
    'Print77CertificateIssueStatement': ['pPerson', 'pBirthDate', 'pBirthPlace1', 'pBirthPlace2', 'pAddress1', 'pAddress2', 'pMailingAddress', 'pIdentifierDocumetn', 'pIDSerie', 'pIDNumber', 'pIDIssue', 'pReason1', 'pReason2', 'pCertSerieBefore', 'pCertNumberBefore', 'pCertCategoryBefore', 'pCertIssuedAndDateBefore', 'pLicenseSerie', 'pLicenseNumber', 'pLicenseIssue', 'pLicenseIssueDate', 'pOtherDocuments1', 'pOtherDocuments2', 'pPhone', 'pEmail'],
}
# The certificate application is filled on its own sheet; its row 19 holds the two kinds of
# issue, one of which the print strikes out.
CERTIFICATE_OPTIONS = {(19, 13): 'Выдача удостоверения', (19, 27): 'Замена удостоверения'}
SHEETS = {'EpguApplicationsDeclinesTemplate': [
    ('Отказы в услуге (удостоверения)', ['Количество', 'Основание']),
    ('Отказы в документах (удост.)', ['Количество', 'Основание']),
    ('Отказы в услуге (регистрация)', ['Количество', 'Основание']),
    ('Отказы в документах (рег.)', ['Количество', 'Основание']),
]}


def column(n):
    name = ''
    while n:
        n, r = divmod(n - 1, 26)
        name = chr(65 + r) + name
    return name


def sheet_xml(cells):
    rows = {}
    for (r, c), text in cells.items():
        rows.setdefault(r, []).append((c, text))
    out = ['<?xml version="1.0" encoding="UTF-8" standalone="yes"?>',
           '<worksheet xmlns="http://schemas.openxmlformats.org/spreadsheetml/2006/main"><sheetData>']
    for r in sorted(rows):
        out.append('<row r="%d">' % r)
        for c, text in sorted(rows[r]):
            out.append('<c r="%s%d" t="inlineStr"><is><t>%s</t></is></c>' % (column(c), r, escape(text)))
        out.append('</row>')
    out.append('</sheetData></worksheet>')
    return ''.join(out)


def write(name, sheets):
    path = os.path.join(HERE, name + '.xlsx')
    with zipfile.ZipFile(path, 'w', zipfile.ZIP_DEFLATED) as z:
        z.writestr('[Content_Types].xml',
                   '<?xml version="1.0" encoding="UTF-8" standalone="yes"?><Types xmlns="http://schemas.openxmlformats.org/package/2006/content-types">'
                   '<Default Extension="rels" ContentType="application/vnd.openxmlformats-package.relationships+xml"/>'
                   '<Default Extension="xml" ContentType="application/xml"/>'
                   '<Override PartName="/xl/workbook.xml" ContentType="application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml"/>'
                   + ''.join('<Override PartName="/xl/worksheets/sheet%d.xml" ContentType="application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml"/>' % (i + 1) for i in range(len(sheets)))
                   + '</Types>')
        z.writestr('_rels/.rels',
                   '<?xml version="1.0" encoding="UTF-8" standalone="yes"?><Relationships xmlns="http://schemas.openxmlformats.org/package/2006/relationships">'
                   '<Relationship Id="rId1" Type="http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument" Target="xl/workbook.xml"/></Relationships>')
        z.writestr('xl/workbook.xml',
                   '<?xml version="1.0" encoding="UTF-8" standalone="yes"?><workbook xmlns="http://schemas.openxmlformats.org/spreadsheetml/2006/main" '
                   'xmlns:r="http://schemas.openxmlformats.org/officeDocument/2006/relationships"><sheets>'
                   + ''.join('<sheet name="%s" sheetId="%d" r:id="rId%d"/>' % (escape(title[:31]), i + 1, i + 1) for i, (title, _) in enumerate(sheets))
                   + '</sheets></workbook>')
        z.writestr('xl/_rels/workbook.xml.rels',
                   '<?xml version="1.0" encoding="UTF-8" standalone="yes"?><Relationships xmlns="http://schemas.openxmlformats.org/package/2006/relationships">'
                   + ''.join('<Relationship Id="rId%d" Type="http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet" Target="worksheets/sheet%d.xml"/>' % (i + 1, i + 1) for i in range(len(sheets)))
                   + '</Relationships>')
        for i, (_, cells) in enumerate(sheets):
            z.writestr('xl/worksheets/sheet%d.xml' % (i + 1), sheet_xml(cells))


for name, captions in REGISTER.items():
    cells = {(6, 1): 'Период с', (7, 1): 'по'}
    cells.update({(10, c + 1): t for c, t in enumerate(captions)})
    write(name, [('Реестр', cells)])
for name, captions in SUMMARY.items():
    write(name, [('Отчёт', {(5, c + 1): t for c, t in enumerate(captions)})])
for name, (title,) in FIXED.items():
    write(name, [('Отчёт', {(1, 1): title})])
for name, names in BLANKS.items():
    cells = {(1, 1): BLANK_TITLES[name]}
    for i, tag in enumerate(names):
        cells[(i + 2, 1)] = tag[1:] if tag.startswith('p') else tag
        cells[(i + 2, 2)] = '<#' + tag + '>'
    cells[(len(names) + 3, 1)] = '<#Конец_страницы>'
    if name == 'Print77CertificateIssueStatement':
        cells.update(CERTIFICATE_OPTIONS)
        write(name, [('Заявление', cells)])
    else:
        write(name, [('Шаблон', cells), ('Бланк', {})])
for name, sheets in SHEETS.items():
    write(name, [(title, {(1, c + 1): t for c, t in enumerate(captions)}) for title, captions in sheets])

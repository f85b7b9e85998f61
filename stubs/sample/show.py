# Prints what a run left: the staging rows, the closes' RegistrationTime, the ImportAll runs, and
# the documents the Business Central stand-in received.
import base64, json, sqlite3, sys, urllib.request

database, url, client_id, secret, company = sys.argv[1:6]
db = sqlite3.connect(database)
for table in ["Products", "Sizes", "SKU", "Barcodes", "PriceListsDetails"]:
    print("== " + table)
    cursor = db.execute("SELECT * FROM " + table)
    columns = [c[0] for c in cursor.description]
    for row in cursor:
        print("  " + ", ".join("%s=%s" % (c, v) for c, v in zip(columns, row) if v is not None))
print("== HQR StoreDayCloses")
for row in db.execute("SELECT StoreDayCloseId, Day, RegistrationTime FROM StoreDayCloses"):
    print("  %s Day=%s RegistrationTime=%s" % row)
print("== HQR ImportAllRuns")
for row in db.execute("SELECT RunTime, ProductCount FROM ImportAllRuns"):
    print("  RunTime=%s ProductCount=%s" % row)

basic = base64.b64encode(("%s:%s" % (client_id, secret)).encode()).decode()
request = urllib.request.Request(url + "/token", data=b"grant_type=client_credentials", headers={"Authorization": "Basic " + basic})
token = json.load(urllib.request.urlopen(request))["access_token"]
for entity in ["ReceiptsView", "ReceiptDetailsView", "ReceiptPaymentsView", "MoneyMovementsOut", "IposItemTracking"]:
    print("== Business Central " + entity)
    request = urllib.request.Request(url + "/api/companies(%s)/%s" % (company, entity), headers={"Authorization": "Bearer " + token})
    for document in json.load(urllib.request.urlopen(request))["value"]:
        print("  " + json.dumps(document))

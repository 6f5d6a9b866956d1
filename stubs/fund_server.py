#!/usr/bin/env python3
"""Stand-in for the fund web services that FundsManagement reads (they can't be reached here).

Serves on 127.0.0.1 (port from the first argument, 8765 by default) the four paths the program asks for,
from funds.json beside this file, in the services' formats as far as the program reads them:
  /FundMNewApi/FundMNFInfo?...&Fcodes=CODE    a fund's details
  /js/CODE.js?rt=...                          the day's estimate, jsonpgz({...});
  /f10/lsjz?fundCode=CODE&pageIndex=&pageSize= the net value history, newest first, paged
  /center/api/sidemenu.js/?cb=NAME            the market indices, NAME({"momenu0":[...]})
Record i of a fund's UNIT_VALUES (newest first) is dated i + 1 days before today. An unknown code gets an
empty answer of the same shape.
"""
import datetime
import json
import os
import sys
from http.server import HTTPServer, BaseHTTPRequestHandler
from urllib.parse import urlparse, parse_qs

DATA = json.load(open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "funds.json"), encoding="utf-8"))
FUNDS = {f["FCODE"]: f for f in DATA["funds"]}


def dumps(value):
    """JSON as the services write it: compact, Chinese unescaped."""
    return json.dumps(value, ensure_ascii=False, separators=(",", ":"))


def history(fund):
    """Every record of a fund, newest first, JZZZL from each value and the one before it."""
    values = [float(v) for v in fund["UNIT_VALUES"]]
    offset = float(fund["CUMULATIVE_OFFSET"])
    today = datetime.date.today()
    records = []
    for i, value in enumerate(values):
        growth = "%.2f" % ((value / values[i + 1] - 1) * 100) if i + 1 < len(values) else ""
        records.append({"FSRQ": (today - datetime.timedelta(days=i + 1)).isoformat(), "DWJZ": "%.4f" % value,
                        "LJJZ": "%.4f" % (value + offset), "SDATE": "", "ACTUALSYI": "", "NEWPRICE": "",
                        "JZZZL": growth, "SGZT": "开放申购", "SHZT": "开放赎回", "FHFCZ": "", "FHFCBZ": "",
                        "DTYPE": "", "FHSP": ""})
    return records


def details(fund):
    latest = history(fund)[0]
    estimate = estimate_of(fund)
    return {"FCODE": fund["FCODE"], "NAME": fund["NAME"], "SHORTNAME": fund["SHORTNAME"], "DWJZ": latest["DWJZ"],
            "FSRQ": latest["FSRQ"], "FGROWTH": latest["JZZZL"], "GSZ": estimate["gsz"], "GSZBL": "",
            "GSZZL": estimate["gszzl"], "GZTIME": estimate["gztime"], "ISBUY": "1", "ISSALE": "1", "LXJL": "",
            "MINRG": "10", "NEWPRICE": "", "PDATE": latest["FSRQ"], "PTDT": "", "PTDV": "", "SXFL": "0.15%",
            "SXFLMIN": "0.15%", "TOUTYPE": fund["FTYPE"], "TTYPE": fund["FTYPE"], "ZCDWFL": ""}


def estimate_of(fund):
    latest = history(fund)[0]
    rate = float(fund["ESTIMATE_RATE"])
    return {"fundcode": fund["FCODE"], "name": fund["NAME"], "jzrq": latest["FSRQ"], "dwjz": latest["DWJZ"],
            "gsz": "%.4f" % (float(latest["DWJZ"]) * (1 + rate / 100)), "gszzl": "%.2f" % rate,
            "gztime": datetime.datetime.now().strftime("%Y-%m-%d %H:%M")}


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        if url.path == "/FundMNewApi/FundMNFInfo":
            fund = FUNDS.get(query.get("Fcodes", ""))
            body = dumps({"Datas": [details(fund)] if fund else [], "ErrCode": 0, "ErrMsg": None,
                          "TotalCount": 1 if fund else 0})
        elif url.path.startswith("/js/") and url.path.endswith(".js"):
            fund = FUNDS.get(url.path[len("/js/"):-len(".js")])
            body = "jsonpgz(%s);" % (dumps(estimate_of(fund)) if fund else "")
        elif url.path == "/f10/lsjz":
            fund = FUNDS.get(query.get("fundCode", ""))
            records = history(fund) if fund else []
            size, index = int(query.get("pageSize", "20")), int(query.get("pageIndex", "1"))
            body = dumps({"Data": {"LSJZList": records[(index - 1) * size:index * size]}, "ErrCode": 0,
                          "ErrMsg": None, "TotalCount": len(records), "PageSize": size, "PageIndex": index})
        elif url.path.rstrip("/") == "/center/api/sidemenu.js":
            body = "%s(%s)" % (query.get("cb", "callback"), dumps({"momenu0": DATA["indices"]}))
        else:
            self.send_error(404)
            return
        data = body.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "application/javascript; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8765), Handler).serve_forever()

# Sets settings of the program's .config: each argument is Name=value (the connection string by its setting name).
import sys
import xml.etree.ElementTree as ET

path = sys.argv[1]
tree = ET.parse(path)
for argument in sys.argv[2:]:
    name, value = argument.split("=", 1)
    for node in tree.iter("add"):
        if node.get("name", "").endswith("." + name):
            node.set("connectionString", value)
    for node in tree.iter("setting"):
        if node.get("name") == name:
            node.find("value").text = value
tree.write(path, encoding="utf-8", xml_declaration=True)

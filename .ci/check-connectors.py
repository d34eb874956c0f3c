#!/usr/bin/env python3
"""Checks that every connector string in src names a handler that exists.

For each [Register ("name", "sig", "GetXxxHandler:Ns.IFooInvoker, Binding.Rennotro.Droid")] in src,
the class IFooInvoker must be declared in src and declare a method GetXxxHandler. Prints each
mismatch and exits 1 if there is any.
"""
import os
import re
import sys

ROOT = os.path.join (os.path.dirname (os.path.abspath (__file__)), "..", "src")
ASSEMBLY = "Binding.Rennotro.Droid"

CONNECTOR = re.compile (r'Register(?:Attribute)?\s*\(\s*"[^"]*"\s*,\s*"[^"]*"\s*,\s*"(Get\w+Handler):([\w.+/]+),\s*([\w.]+)"')
CLASS = re.compile (r'\bclass\s+(\w+Invoker)\b')
HANDLER = re.compile (r'\bstatic\s+(?:global::System\.)?Delegate\s+(Get\w+Handler)\s*\(\s*\)')


def main ():
	handlers = {}   # invoker class name -> set of handler methods (class bodies are split at each class)
	connectors = []  # (file, line, handler, invoker, assembly)
	for root, dirs, files in os.walk (ROOT):
		dirs [:] = [d for d in dirs if d not in ("bin", "obj")]
		for name in sorted (files):
			if not name.endswith (".cs"):
				continue
			path = os.path.join (root, name)
			text = open (path, encoding="utf-8-sig").read ()
			classes = list (CLASS.finditer (text))
			for i, c in enumerate (classes):
				end = classes [i + 1].start () if i + 1 < len (classes) else len (text)
				handlers.setdefault (c.group (1), set ()).update (HANDLER.findall (text, c.start (), end))
			for m in CONNECTOR.finditer (text):
				line = text.count ("\n", 0, m.start ()) + 1
				connectors.append ((os.path.relpath (path, ROOT), line, m.group (1), m.group (2), m.group (3)))
	bad = 0
	for path, line, handler, invoker, assembly in connectors:
		cls = re.split (r"[./+]", invoker) [-1]
		problem = None
		if assembly != ASSEMBLY:
			problem = f"assembly {assembly}, expected {ASSEMBLY}"
		elif cls not in handlers:
			problem = f"class {cls} not found"
		elif handler not in handlers [cls]:
			problem = f"{cls} has no method {handler}"
		if problem:
			bad += 1
			print (f"src/{path}:{line}: {handler}:{invoker}: {problem}")
	print (f"{len (connectors)} connectors checked, {bad} mismatches")
	return 1 if bad else 0


if __name__ == "__main__":
	sys.exit (main ())

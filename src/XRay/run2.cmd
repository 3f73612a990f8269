xray-recognizer work/input work/output

#!/bin/sh
# Stand-in for the program's own UnReg.bat, which unregisters its DLLs and OCXs.
echo unregistered >> "${0%/*}/reg.log"

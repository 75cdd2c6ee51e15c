#!/bin/sh
# Stand-in for the program's own Reg.bat, which registers its DLLs and OCXs.
echo registered >> "${0%/*}/reg.log"

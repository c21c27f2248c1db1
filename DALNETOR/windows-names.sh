#!/bin/sh
# GDI+ opens image paths as written, so on systems other than Windows the images that the code
# names with backslashes (Image\Icon\HardDrive.png) are also copied under those literal names.
cd "$1" || exit 1
find Image resource -type f -path '*Image/*' | while read -r f; do
  cp "$f" "$(echo "$f" | tr / '\\')"
done
# Three dialogs name their close images "Image\\\\tsclose.png" in C#, a doubled backslash.
for f in Image/tsclose*.png; do
  cp "$f" "Image\\\\${f#Image/}"
done

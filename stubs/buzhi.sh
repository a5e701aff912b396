#!/usr/bin/env bash
# 替身布置（stand-ins）：在程序文件夹 $1 旁放好替身程序 1.exe 和 compare/compare.exe，
# 并把词库共享文件夹 \\cikuserver.example\词库下载 放成本机文件夹 /cikuserver.example/词库下载
# （MONO_IOMAP=all 时程序里的共享路径就指向它），内容与随程序发布的词库相同。
set -e
here=$(cd "$(dirname "$0")" && pwd)
dotnet build "$here/qidong" -o "$here/qidong/bin/out"
mkdir -p "$1/compare" /cikuserver.example/词库下载
cp "$here/qidong/bin/out/qidong.exe" "$1/1.exe"
cp "$here/qidong/bin/out/qidong.exe" "$1/compare/compare.exe"
cd "$here/../src/shuju"
cp banben.txt gudingdapei.txt gudingdapei2.txt userdict.txt useless_word.txt useless_word2.txt minganci.txt futubiaojifuzhu.txt /cikuserver.example/词库下载/

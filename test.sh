printf 'WechatLoginClick\nWeChatShareClick Hi Come u test.sh\nWeChatShareClick a b c none\nGetUserUUIDClick\nGetUserUUIDClick\nu3d_setStringClick k 3\nu3d_setStringClick n Ann\nu3d_getStringClick k\n' | dotnet run | tr '\n' ' ' |
grep -E "login.*share: Hi Come u $(wc -c <test.sh) bytes .*callSdk error:.* ([0-9a-f-]{36}) +\1 +3 $" && echo 1 passed, 0 failed

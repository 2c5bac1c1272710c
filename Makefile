S=src/*.cs stubs/*.cs
M=mcs -r:System.Windows.Forms -r:System.Drawing
bin/host.exe: $S
	mkdir -p bin
	$M -out:$@ $S
.PHONY: test
test: bin/host.exe
	$M -main:HostTest -out:bin/test.exe $S test/*.cs
	xvfb-run -a mono bin/test.exe | diff - test/expected

# make        builds the program (src/bin, with libkernel32.so) and the radio stand-in's pieces
# make test   builds and runs the tests under tests/ (needs an X display)
# make run    starts the program with the radio stand-in on /dev/ttyUSB0 (see run.sh)
NUNIT = /usr/lib/nunit/nunit-console.exe

all: stubs/radio stubs/libptyserial.so
	xbuild /nologo /verbosity:quiet src/CPS_NoneDisplay.csproj

stubs/radio: stubs/radio.c
	gcc -O2 -Wall -o $@ $<

stubs/libptyserial.so: stubs/ptyserial.c
	gcc -shared -fPIC -Wall -o $@ $< -ldl

# nunit-console runs from a copy beside the program under test: FormMain keeps Setting.ini in
# Application.StartupPath, which is the folder of the running exe.
test: all
	xbuild /nologo /verbosity:quiet tests/Tests.csproj
	cp $(NUNIT) $(NUNIT).config tests/bin/
	cd tests/bin && LD_PRELOAD=$(CURDIR)/stubs/libptyserial.so mono nunit-console.exe -nologo Tests.dll

run: all
	./run.sh

.PHONY: all test run

export LD_LIBRARY_PATH := $(CURDIR)/stubs

stubs/libM2DllInfo.so: stubs/M2DllInfo.c
	gcc -shared -fPIC -o $@ $<

test: stubs/libM2DllInfo.so
	dotnet test tests -p:RestoreSources=/opt/nuget/packages

run: stubs/libM2DllInfo.so
	dotnet run example/Example.cs

.PHONY: test run

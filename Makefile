MCS = mcs -sdk:4.8 -r:System.Windows.Forms.dll -r:System.Drawing.dll

all: bin/FrameWindow.exe

test: bin/Tests.exe
	xvfb-run -a mono bin/Tests.exe

bin/ObjectOrientedJNI.dll: stubs/ObjectOrientedJNI.cs
	mkdir -p bin
	$(MCS) -t:library -out:$@ $<

bin/CSharpInJava.dll: src/*.cs bin/ObjectOrientedJNI.dll
	$(MCS) -t:library -out:$@ -r:bin/ObjectOrientedJNI.dll src/*.cs

bin/FrameWindow.exe: stubs/FrameWindow.cs bin/CSharpInJava.dll
	$(MCS) -t:winexe -out:$@ -r:bin/CSharpInJava.dll $<

bin/Tests.exe: tests/Tests.cs bin/FrameWindow.exe
	$(MCS) -out:$@ -r:bin/FrameWindow.exe -r:bin/CSharpInJava.dll -r:bin/ObjectOrientedJNI.dll $<

.PHONY: all test

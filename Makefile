MCS = mcs -sdk:4.8 -r:System.Windows.Forms.dll -r:System.Drawing.dll

test: bin/CSharpInJava.dll

bin/ObjectOrientedJNI.dll: stubs/ObjectOrientedJNI.cs
	mkdir -p bin
	$(MCS) -t:library -out:$@ $<

bin/CSharpInJava.dll: src/*.cs bin/ObjectOrientedJNI.dll
	$(MCS) -t:library -out:$@ -r:bin/ObjectOrientedJNI.dll src/*.cs

.PHONY: test

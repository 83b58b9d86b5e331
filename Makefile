url = localhost/pm/MainUI.aspx

serve:
	mkdir -p src/bin
	mcs -t:library -r:System.Web -out:src/bin/PM.dll src/*.cs stubs/*.cs
	cp -r src/. /var/www/html/pm
	apachectl restart

test: serve
	curl -s $(url) | grep -q 'PM={MainUI:{Verify:'
	curl -sd 'Verify=sample_user&Verify=PASSWORD_PLACEHOLDER' $(url) | grep -qx 1
	curl -sd 'Verify=sample_User&Verify=PASSWORD_PLACEHOLDER' $(url) | grep -qx 0

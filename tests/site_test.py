"""Drives the blog over HTTP as its users do, on a temporary copy of src/.

Run from the repository: python3 tests/site_test.py
"""
import html
import http.client
import os
import re
import shutil
import signal
import subprocess
import sys
import tempfile
import threading
import time
import traceback
from html.parser import HTMLParser
from urllib.parse import unquote, urlencode
from xml.sax.saxutils import escape

ROOT = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
PORT = 8090
SOAP = '<soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/"><soap:Body>%s</soap:Body></soap:Envelope>'
NS = 'http://www.webjournal.example/'


def request(path, body=None, headers=None, cookies=None):
    conn = http.client.HTTPConnection('localhost', PORT, timeout=60)
    headers = dict(headers or {})
    if cookies:
        headers['Cookie'] = '; '.join('%s=%s' % item for item in cookies.items())
    if isinstance(body, dict):
        body = urlencode(body)
        headers['Content-Type'] = 'application/x-www-form-urlencoded'
    conn.request('POST' if body is not None else 'GET', path, body, headers)
    response = conn.getresponse()
    text = response.read().decode('utf-8')
    conn.close()
    if cookies is not None:
        for header in response.headers.get_all('Set-Cookie') or []:
            name, value = header.split(';')[0].split('=', 1)
            cookies[name] = value
    return response.status, response.headers, text


def soap(method, **params):
    args = ''.join('<%s>%s</%s>' % (name, escape(str(value)), name) for name, value in params.items())
    status, _, text = request('/BlogService.asmx', SOAP % '<%s xmlns="%s">%s</%s>' % (method, NS, args, method),
                              {'Content-Type': 'text/xml; charset=utf-8', 'SOAPAction': '"%s%s"' % (NS, method)})
    assert status == 200, text
    return html.unescape(re.search(r'<%sResult>(.*)</%sResult>' % (method, method), text, re.S).group(1))


def add(username, title):
    return soap('AddEntry', entry='<entry username="%s" language="en-US"><title>%s</title><body>&lt;b&gt;Text</body></entry>'
                % (username, title))


def titles(text):
    return re.findall(r'<h2 id="[^"]*uiTitle">([^<]*)</h2>', text)


class Form(HTMLParser):
    """The fields that a browser posts from the page's form."""

    def __init__(self, text):
        super().__init__()
        self.fields, self.select = {}, None
        self.feed(text)

    def handle_starttag(self, tag, attrs):
        attrs = dict(attrs)
        if tag == 'input' and attrs.get('type') != 'submit':
            self.fields[attrs['name']] = attrs.get('value') or ''
        elif tag == 'select':
            self.select = attrs['name']
        elif tag == 'option' and (self.select not in self.fields or 'selected' in attrs):
            self.fields[self.select] = attrs['value']
        elif tag == 'textarea':
            self.fields[attrs['name']] = ''


def post_form(path, changes, cookies=None, target=''):
    """Posts the page's form as a browser does, with the fields whose names end in $NAME changed."""
    _, _, page = request(path, cookies=cookies)
    fields = Form(page).fields
    fields['__EVENTTARGET'] = target
    for name, value in changes.items():
        fields[re.search(r'name="([^"]*\$%s)"' % re.escape(name), page).group(1)] = value
    return request(path, fields, cookies=cookies)


def test_service_stores_and_pages_entries():
    for i in range(1, 4):
        assert add('alice', 'A%d' % i) == 'true'
    assert add('bob', 'B1') == 'true'
    assert re.findall('<username>(.*?)</username>', soap('GetUsernames')) == ['bob', 'alice']
    result = soap('GetEntries', count=2, offset=1)
    assert 'count="4"' in result and 'offset="1"' in result
    assert re.findall('<title>(.*?)</title>', result) == ['A3', 'A2']
    result = soap('GetEntriesByUser', username='alice', count=1, offset=1)
    assert 'count="3"' in result and re.findall('<title>(.*?)</title>', result) == ['A2']


def test_service_finds_username_with_apostrophe():
    assert add("o'neil", 'Quote') == 'true'
    result = soap('GetEntriesByUser', username="o'neil", count=5, offset=0)
    assert re.findall('<title>(.*?)</title>', result) == ['Quote']


def test_service_refuses_malformed_entries():
    with open(DATA) as f:
        before = f.read()
    assert soap('AddEntry', entry='<entry username="x"><title>') == 'false'
    assert soap('AddEntry', entry='<entry language="en-US"><title>T</title><body>B</body></entry>') == 'false'
    with open(DATA) as f:
        assert f.read() == before


def test_home_page_shows_newest_posts_and_menu():
    status, _, text = request('/')
    assert status == 200
    posts = re.search(r'<div id="[^"]*uiPosts" class="posts">(.*)</html>', text, re.S).group(1)
    assert titles(posts) == ['Quote', 'B1', 'A3']
    assert re.findall(r'uiBody">(.*?)</div>', posts) == ['&lt;b&gt;Text'] * 3
    links = [html.unescape(link) for link in re.findall(r'<a href="([^"]*)"', text)]
    assert links == ['/NewPost.aspx', '/Default.aspx?username=o%27neil', '/Default.aspx?username=bob',
                     '/Default.aspx?username=alice'], links
    for link in links:
        assert request(link)[0] == 200, link


def test_author_page_honours_offset():
    status, _, text = request('/Default.aspx?username=alice&offset=1')
    assert status == 200 and titles(text) == ['A2', 'A1']
    assert '<a href="/Default.aspx">All</a>' in text


def test_new_post_form_stores_post():
    _, _, page = request('/NewPost.aspx')
    assert re.findall(r'<a href="([^"]*)"', page) == ['/Default.aspx']
    status, headers, _ = post_form('/NewPost.aspx', {'ContentPlaceHolder2$uiUsername': 'carol', 'uiTitle': 'Hello',
                                                     'uiPostBody': 'World', 'ContentPlaceHolder2$uiLanguage': 'de-DE',
                                                     'uiSend': 'Send'})
    assert status == 302 and headers['Location'] == '/Default.aspx'
    with open(DATA) as f:
        stored = f.read()
    assert 'username="carol" language="de-DE"' in stored and '<title>Hello</title>' in stored


def test_settings_bar_saves_cookie_and_applies_it():
    cookies = {}
    status, headers, _ = post_form('/Default.aspx', {'uiTheme': 'Green'}, cookies, 'ctl00$ctl00$uiTheme')
    assert status == 302 and 'Theme=Green' in headers['Set-Cookie'] and 'path=/' in headers['Set-Cookie'].lower()
    _, _, text = request('/Default.aspx', cookies=cookies)
    assert 'App_Themes/Green/Green.css' in text
    assert re.search(r'<span id="[^"]*uiDate" class="date">\d{1,2}/\d{1,2}/\d{4}<', text)
    post_form('/Default.aspx', {'ctl00$uiUsername': 'dave'}, cookies, 'ctl00$ctl00$uiUsername')
    _, _, text = request('/NewPost.aspx', cookies=cookies)
    assert text.count('value="dave"') == 2
    post_form('/NewPost.aspx', {'ctl00$uiLanguage': 'de-DE'}, cookies, 'ctl00$ctl00$uiLanguage')
    settings = unquote(cookies['Blog'])
    assert all(part in settings for part in ('Theme=Green', 'Username=dave', 'Language=de-DE')), settings
    _, _, text = request('/Default.aspx', cookies=cookies)
    assert re.search(r'uiDate" class="date">\d{2}\.\d{2}\.\d{4}<', text)
    assert 'App_Themes/Green/Green.css' in text and 'value="dave"' in text


def test_service_keeps_concurrent_entries():
    results = []
    threads = [threading.Thread(target=lambda i=i: results.append(add('many', 'M%d' % i))) for i in range(20)]
    for thread in threads:
        thread.start()
    for thread in threads:
        thread.join()
    assert results == ['true'] * 20
    assert 'count="20"' in soap('GetEntriesByUser', username='many', count=0, offset=0)


def main():
    global DATA
    site = os.path.join(tempfile.mkdtemp(), 'site')
    shutil.copytree(os.path.join(ROOT, 'src'), site, ignore=shutil.ignore_patterns('bin', 'obj'))
    DATA = os.path.join(site, 'App_Data', 'Blog.xml')
    with open(DATA, 'w') as f:
        f.write('<blog />')
    config = os.path.join(site, 'Web.config')
    with open(config) as f:
        text = f.read().replace('localhost:8080', 'localhost:%d' % PORT)
    with open(config, 'w') as f:
        f.write(text)
    server = subprocess.Popen([os.path.join(ROOT, 'serve.sh'), site, str(PORT)], start_new_session=True)
    passed = failed = 0
    try:
        deadline = time.time() + 180
        while True:
            try:
                if request('/BlogService.asmx')[0] == 200:
                    break
            except OSError:
                pass
            assert time.time() < deadline, 'the site did not start'
            time.sleep(1)
        for name, test in [(n, t) for n, t in globals().items() if n.startswith('test_')]:
            try:
                test()
                passed += 1
                print('PASS', name)
            except Exception:
                failed += 1
                print('FAIL', name)
                traceback.print_exc()
    finally:
        os.killpg(server.pid, signal.SIGTERM)
        server.wait()
        shutil.rmtree(os.path.dirname(site))
    print('%d passed, %d failed' % (passed, failed))
    return 1 if failed else 0


if __name__ == '__main__':
    sys.exit(main())

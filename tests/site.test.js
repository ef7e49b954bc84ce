// Drives the running site (./start test) in headless Chromium: one test a job.
const test = require('node:test'), assert = require('node:assert'), fs = require('node:fs');
const site = 'http://127.0.0.1:8080/', editor = '[contenteditable]';
let browser, page, errors;
const sent = argument => page.waitForEvent('response', r => r.request().postData()?.includes('__EVENTARGUMENT=' + argument + '&')).then(r => r.status());

test.before(async () => browser = await require('playwright-core').chromium.launch({ executablePath: '/usr/bin/chromium', args: ['--no-sandbox'] }));
test.after(() => browser.close());
test.beforeEach(async () => {
  page = await browser.newPage();
  page.on('pageerror', e => errors.push(e));
  errors = [];
  await page.goto(site);
});
test.afterEach(() => assert.deepStrictEqual(errors, []));

test('J1 Default in the master: menu, greeting, editor, button', async () => {
  assert.deepStrictEqual(await page.$$eval('#ctl00_NavigationMenu a', a => a.map(l => l.getAttribute('href'))), ['Default.aspx', 'WebForm1.aspx']);
  assert.match(await page.textContent('body'), /Welcome, guest/);
  assert.ok(await page.isVisible(editor) && await page.isVisible('input[value=Save]'));
});

test('J2 J3 HTML survives Button1 postback, then the modal dialog opens', async () => {
  await page.$eval(editor, e => { e.innerHTML = '<p>one <b>two</b></p>'; e.oninput(); });
  await page.click('input[value=Save]');
  assert.strictEqual(await page.innerHTML(editor), '<p>one <b>two</b></p>');
  assert.ok(!await page.isVisible('#ConfirmSaveEditor'));
  await page.waitForSelector('#ConfirmSaveEditor iframe[src=ConfirmSaveEditor\\.aspx]');
});

test('J4 No closes the dialog, Yes sends SaveEditor- and closes it', async () => {
  for (const answer of ['No', 'Yes']) {
    await page.evaluate(() => Show_ConfirmEditorSave());
    const saved = answer == 'Yes' && sent('SaveEditor-');
    await page.frameLocator('iframe').getByText(answer).click();
    assert.ok(!await page.isVisible('#ConfirmSaveEditor'));
    assert.strictEqual(await saved, answer == 'Yes' && 200);
  }
});

test('J5 a changed editor sends EditorIsDirty-true and is refreshed; no dash is harmless', async () => {
  const old = await page.$(editor), dirty = sent('EditorIsDirty-true');
  await page.type(editor, 'text');
  await page.keyboard.press('Tab');
  assert.strictEqual(await dirty, 200);
  await page.waitForFunction(e => !e.isConnected, old);
  const harmless = sent('nodash');
  await page.evaluate(() => radAjaxRequest('nodash'));
  assert.strictEqual(await harmless, 200);
});

test('J6 leaving the page sends PageCloseOcurred- to the server', async () => {
  const log = '/tmp/webapplication1-access.log', size = fs.statSync(log).size;
  await page.goto(site + 'WebForm1.aspx');
  await page.waitForTimeout(1000);
  assert.match(fs.readFileSync(log, 'utf8').slice(size), / 200 .*__EVENTARGUMENT=PageCloseOcurred-&/);
});

test('J7 WebForm1 has its script manager and editor', async () => {
  await page.goto(site + 'WebForm1.aspx');
  await page.type(editor, 'text');
  assert.strictEqual(await page.innerHTML(editor), 'text');
  assert.ok(await page.evaluate(() => Sys.Application));
});

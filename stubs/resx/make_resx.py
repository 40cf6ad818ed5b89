# Stands in for the missing art: writes placeholder .resx files (one blank 16x16 image/icon) for the keys the code reads,
# and silent .wav / blank .ico files for 001's Sound\ and Bitmap\ folders.
# Run: python3 stubs/resx/make_resx.py   (writes <prog>/src/Properties/Resources.resx, <prog>/src/<form>.resx,
#      001_CompleteItemOut/Sound/*.wav, 001_CompleteItemOut/Bitmap/*.ico)
import base64, glob, os, re, struct, zlib

ROOT = os.path.normpath(os.path.join(os.path.dirname(os.path.abspath(__file__)), '..', '..'))
PROGS = ['001_CompleteItemOut', '002_InstalatorReg', '003_OceanGenRap']
DRAWING = 'System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a'
SWF = 'System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089'


def png16():
    # przezroczysty PNG 16x16 RGBA
    def chunk(t, d):
        return struct.pack('>I', len(d)) + t + d + struct.pack('>I', zlib.crc32(t + d) & 0xffffffff)
    raw = b''.join(b'\0' + b'\0' * 64 for _ in range(16))
    return (b'\x89PNG\r\n\x1a\n' + chunk(b'IHDR', struct.pack('>IIBBBBB', 16, 16, 8, 6, 0, 0, 0))
            + chunk(b'IDAT', zlib.compress(raw, 9)) + chunk(b'IEND', b''))


def ico16():
    # ikona 16x16 1bpp, maska AND cała ustawiona (przezroczysta)
    dib = (struct.pack('<IiiHHIIiiII', 40, 16, 32, 1, 1, 0, 0, 0, 0, 2, 0) + b'\0\0\0\0\xff\xff\xff\0'
           + b'\0' * 64 + b'\xff' * 64)
    return struct.pack('<HHH', 0, 1, 1) + struct.pack('<BBBBHHII', 16, 16, 2, 0, 1, 1, len(dib), 22) + dib


def bmp(w, h, bpp, pixels, palette=b''):
    # biSizeImage = 0: czytnik ImageListStreamer w Mono liczy długość jako bfSize + biSizeImage
    off = 54 + len(palette)
    return (b'BM' + struct.pack('<IHHI', off + len(pixels), 0, 0, off)
            + struct.pack('<IiiHHIIiiII', 40, w, h, 1, bpp, 0, 0, 0, 0, 0, 0) + palette + pixels)


def imagelist_stream(n):
    # dane "MSFt" (układ jak w ImageListStreamer.GetObjectData z Mono): nagłówek IL, bitmapa 32bpp 4 kolumny, maska 1bpp, RLE
    rows = (n + 3) // 4
    w, h = 64, 16 * rows
    main = bmp(w, h, 32, b'\0' * (w * h * 4))
    mask = bmp(w, h, 1, b'\xff' * (8 * h), b'\0\0\0\0\xff\xff\xff\0')
    data = b'IL\x01\x01' + struct.pack('<HHHHHIH4h', n, n, 4, 16, 16, 0xFFFFFFFF, 0x21, -1, -1, -1, -1) + main + mask
    rle, i = bytearray(b'MSFt'), 0
    while i < len(data):
        j = i
        while j < len(data) and j - i < 255 and data[j] == data[i]:
            j += 1
        rle += bytes([j - i, data[i]])
        i = j
    # BinaryFormatter (MS-NRBF): obiekt System.Windows.Forms.ImageListStreamer z polem "Data" (byte[])
    def s(t):
        b, n7, out = t.encode(), len(t.encode()), bytearray()
        while True:
            out.append((n7 & 0x7f) | (0x80 if n7 > 0x7f else 0))
            n7 >>= 7
            if not n7:
                return bytes(out) + b
    return (b'\0' + struct.pack('<iiii', 1, -1, 1, 0)
            + b'\x0c' + struct.pack('<i', 2) + s(SWF)
            + b'\x05' + struct.pack('<i', 1) + s('System.Windows.Forms.ImageListStreamer') + struct.pack('<i', 1) + s('Data')
            + b'\x07\x02' + struct.pack('<i', 2)
            + b'\x09' + struct.pack('<i', 3)
            + b'\x0f' + struct.pack('<ii', 3, len(rle)) + b'\x02' + bytes(rle) + b'\x0b')


def entry(key, kind, n=0):
    if kind == 'icon':
        return ('    <data name="%s" type="System.Drawing.Icon, %s" mimetype="application/x-microsoft.net.object.bytearray.base64">\n'
                '        <value>%s</value>\n    </data>\n' % (key, DRAWING, base64.b64encode(ico16()).decode()))
    if kind == 'imagelist':
        return ('    <data name="%s" mimetype="application/x-microsoft.net.object.binary.base64">\n'
                '        <value>%s</value>\n    </data>\n' % (key, base64.b64encode(imagelist_stream(n)).decode()))
    return ('    <data name="%s" type="System.Drawing.Bitmap, %s" mimetype="application/x-microsoft.net.object.bytearray.base64">\n'
            '        <value>%s</value>\n    </data>\n' % (key, DRAWING, base64.b64encode(png16()).decode()))


def write_resx(path, entries):
    head = ('<?xml version="1.0" encoding="utf-8"?>\n<!-- Placeholder art written by stubs/resx/make_resx.py -->\n<root>\n'
            '    <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>\n'
            '    <resheader name="version"><value>2.0</value></resheader>\n'
            '    <resheader name="reader"><value>System.Resources.ResXResourceReader, %s</value></resheader>\n'
            '    <resheader name="writer"><value>System.Resources.ResXResourceWriter, %s</value></resheader>\n' % (SWF, SWF))
    with open(path, 'w', encoding='utf-8', newline='\r\n') as f:
        f.write(head + ''.join(entries) + '</root>\n')
    print('%s: %d keys' % (os.path.relpath(path, ROOT), len(entries)))


for prog in PROGS:
    src = os.path.join(ROOT, prog, 'src')
    files = {p: open(p, encoding='utf-8-sig').read() for p in glob.glob(os.path.join(src, '**', '*.cs'), recursive=True)}
    # Properties.Resources: klucze z Resources.Designer.cs
    designer = os.path.join(src, 'Properties', 'Resources.Designer.cs')
    if designer in files:
        keys = re.findall(r'internal static (?:global::)?([\w.]+) \w+ \{\s*get \{\s*object obj = ResourceManager\.GetObject\("([^"]+)"', files[designer])
        write_resx(os.path.join(src, 'Properties', 'Resources.resx'),
                   [entry(k, 'icon' if t.endswith('Icon') else 'bitmap') for t, k in keys])
    # formularze: resources.GetObject("...") w pliku z ComponentResourceManager(typeof(X))
    for path, text in sorted(files.items()):
        m = re.search(r'ComponentResourceManager\(typeof\((\w+)\)\)', text)
        if not m:
            continue
        form = m.group(1)
        form_text = ''.join(t for t in files.values() if re.search(r'\bclass\s+%s\b' % form, t))
        entries = []
        for cast, key in re.findall(r'\(\(([\w.]+)\)\(resources\.GetObject\("([^"]+)"\)\)\)', text):
            if cast.endswith('AxHost.State'):
                continue  # Mono nie deserializuje AxHost.State; brak klucza daje null
            if cast.endswith('ImageListStreamer'):
                lst = key.split('.')[0]
                idx = [int(i) for i in re.findall(r'\b%s\.Images\.SetKeyName\((\d+)' % lst, form_text)]
                idx += [int(i) for i in re.findall(r'\b%s\.Images\[(\d+)\]' % lst, form_text)]
                idx += [int(i) for i in re.findall(r'\b%s, (\d+)\)' % lst, form_text)]
                for ctl in re.findall(r'this\.(\w+)\.ImageList = this\.%s;' % lst, form_text):
                    idx += [int(i) for i in re.findall(r'\b%s\.ImageIndex = (\d+)' % ctl, form_text)]
                entries.append(entry(key, 'imagelist', max(idx) + 1 if idx else 1))
            else:
                entries.append(entry(key, 'icon' if cast.endswith('Icon') else 'bitmap'))
        write_resx(os.path.join(os.path.dirname(path), form + '.resx'), entries)


# dźwięki (cisza, PCM 16 bit mono 8 kHz, 0,05 s) i ikony ładowane z dysku przez 001
SOUNDS = ['NewCplNotUser.wav', 'NewCpl.wav', 'ScanCodeNotFind.wav', 'LineCplWarning.wav', 'CplDocOk.wav', 'Warning.wav', 'WarningExtra.wav', 'ok.wav']
ICONS = ['EmptyIcon.ico', 'OK_16.ico', 'FG_16.ico', 'NK_16.ico', 'ARROW_16.ico']
pcm = b'\0' * 800
wav = b'RIFF' + struct.pack('<I', 36 + len(pcm)) + b'WAVEfmt ' + struct.pack('<IHHIIHH', 16, 1, 1, 8000, 16000, 2, 16) + b'data' + struct.pack('<I', len(pcm)) + pcm
for folder, names, data in (('Sound', SOUNDS, wav), ('Bitmap', ICONS, ico16())):
    d = os.path.join(ROOT, '001_CompleteItemOut', folder)
    os.makedirs(d, exist_ok=True)
    for n in names:
        with open(os.path.join(d, n), 'wb') as f:
            f.write(data)
    print('001_CompleteItemOut/%s: %s' % (folder, ', '.join(names)))

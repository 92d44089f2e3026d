CREATE TABLE duyurular (baslik TEXT, icerik TEXT, tarih TEXT);
CREATE TABLE haberler (baslik TEXT, tanitim TEXT, icerik TEXT, resim TEXT, tarih TEXT);
CREATE TABLE urunler (ad TEXT, tanitim TEXT, icerik TEXT, resim TEXT);
CREATE TABLE hosgeldiniz (hosgeldiniz TEXT);
INSERT INTO hosgeldiniz VALUES ('Hoş geldiniz');
CREATE TABLE sayfalar (sayfaId INTEGER PRIMARY KEY, icerik TEXT);
INSERT INTO sayfalar VALUES (1, 'Hakkımızda'), (2, 'Kurumsal');

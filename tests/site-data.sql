-- A small data set for .ci/run's requests to the started site.
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 19)
INSERT INTO Newstype (TypeID, TypeName, ParentsID)
SELECT i, 'Type ' || i, CASE WHEN i IN (1, 7, 15) THEN 0 WHEN i < 7 OR i = 16 THEN 1 WHEN i > 16 THEN 7 ELSE 15 END FROM n;

INSERT INTO Navigation (TypeID, Title, ImgSrc, URL, Pubstate) VALUES
    (1, 'Spring clinic', '/slide1.jpg', '/News/NewsDetail/1', 1),
    (1, 'Flu season', '/slide2.jpg', '/News/NewsDetail/2', 1),
    (7, 'Insurance', '/slide3.jpg', '/Health/Index/7', 1),
    (15, 'Healthy eating', '/slide4.jpg', '/HealthCare/Index/15', 1);

-- Twelve articles in each category, the last of each a headline.
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 12),
    t(type) AS (VALUES (2), (3), (4), (5), (6), (16), (17), (18), (19), (8), (9), (10), (11), (12), (13))
INSERT INTO News (NewsTitle, NewsType, Newsintro, NewsContent, Created, Counts, Pubstates, Introbool)
SELECT 'Article ' || i || ' of category ' || type || ', with a long title', type, 'Intro of article ' || i, 'Body of article ' || i,
    datetime('2026-01-01', '+' || (type * 12 + i) || ' hours'), i * type, 1, i = 12
FROM t, n;

INSERT INTO Talks (NewsID, Content, Created) VALUES (1, 'Very useful, thanks', '2026-02-01 10:00:00'), (1, 'Where is the clinic?', '2026-02-02 11:00:00');
INSERT INTO Drugs (DrugName, DrugIndex, Created, Pubstate, Indexbool) VALUES
    ('Aspirin', 'A', '2026-01-02 00:00:00', 1, 0), ('Amoxicillin', 'A', '2026-01-03 00:00:00', 1, 1);
INSERT INTO VideoType (TypeName) VALUES ('Lectures');
INSERT INTO Videos (Title, Type, Created, Counts, Pubstate) VALUES ('Handwashing', 1, '2026-01-04 00:00:00', 7, 1);
INSERT INTO Photos (Title, Smallimg, Summary, Created, Pubstate, Indexbool) VALUES
    ('New ward', '/ward.jpg', NULL, '2026-01-05 00:00:00', 1, 0), ('Opening day', '/open.jpg', 'The hospital opens', '2026-01-06 00:00:00', 1, 1);

WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 35)
INSERT INTO Price (Title) SELECT 'Price item ' || i FROM n;

-- Loaded at each start; category 0 Game, 1 SNS, 2 Other
CREATE TABLE IF NOT EXISTS users (id serial PRIMARY KEY, base_info text);
CREATE TABLE IF NOT EXISTS questions (id int PRIMARY KEY, category int, content text);
CREATE TABLE IF NOT EXISTS options (id int PRIMARY KEY, question_id int REFERENCES questions, content text);
CREATE TABLE IF NOT EXISTS user_answers (user_id int REFERENCES users ON DELETE CASCADE, option_id int REFERENCES options);
INSERT INTO questions VALUES (1, 0, 'Games you play'), (2, 0, 'Hours a week'), (3, 1, 'Networks you use'),
    (4, 1, 'How often you post'), (5, 2, 'Other pastimes'), (6, 2, 'With whom') ON CONFLICT DO NOTHING;
INSERT INTO options VALUES (1, 1, 'PC'), (2, 1, 'Mobile'), (3, 2, 'Under 10'), (4, 2, '10 or more'), (5, 3, 'WeChat'),
    (6, 3, 'Weibo'), (7, 4, 'Daily'), (8, 4, 'Rarely'), (9, 5, 'Reading'), (10, 5, 'Sports'), (11, 6, 'Alone'),
    (12, 6, 'Friends') ON CONFLICT DO NOTHING;

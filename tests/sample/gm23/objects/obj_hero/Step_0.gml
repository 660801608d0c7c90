live_name = "hero_step";
if (live_call()) return live_result;
x += 1;

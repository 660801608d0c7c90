globalvar g_score, g_lives;
enum Dir { left, right = 2 }
return argument_count;

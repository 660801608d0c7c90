room_code = 1;

This is a marker file of the precompiled site: its class is in bin/MyPetAppointments.dll.

/*
 * Stand-in for the game: a process named LFS whose memory holds what the tuning tool reads and
 * writes. It maps 0x400000-0xA00000 (code, data and the car structures) and a free area at
 * 0x10000000 for VirtualAllocEx (see stubs/kernel32), fills them as the game holds them (the
 * original bytes at every hook site, the version, server, host, player, car and steering
 * pointers), then feeds the dyno slots with repeated runs from 1000 to 7000 RPM and back, on a
 * torque curve that peaks at 4500 RPM with the Nm given on the command line (default 300).
 * Nothing here runs the injected code.
 *     usage: LFS [peak torque in Nm]
 */
#define _GNU_SOURCE
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/mman.h>
#include <unistd.h>

#define CAR 0x9B0000
#define STEER1 0x9C0000
#define STEER2 0x9C1000
#define STEER3 0x9C2000
#define PEAK_RPM 4500.0f

static void put(uintptr_t addr, const void *bytes, size_t n) { memcpy((void *)addr, bytes, n); }
static void put_f(uintptr_t addr, float v) { put(addr, &v, 4); }
static void put_u(uintptr_t addr, uint32_t v) { put(addr, &v, 4); }
#define SITE(addr, ...) do { static const unsigned char b[] = { __VA_ARGS__ }; put(addr, b, sizeof b); } while (0)

static void map(uintptr_t addr, size_t size)
{
    if (mmap((void *)addr, size, PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE, -1, 0) != (void *)addr) {
        perror("LFS: mmap");
        exit(1);
    }
}

int main(int argc, char **argv)
{
    float peak = argc > 1 ? strtof(argv[1], NULL) : 300.0f;
    map(0x400000, 0x600000);
    map(0x10000000, 0x100000);

    /* hook sites, as each switch's off branch puts them back */
    SITE(0x44BD42, 0xD8, 0x4C, 0x24, 0x0C, 0xD8, 0x4E, 0x7C);             /* dyno spy */
    SITE(0x4191D6, 0xD9, 0x9E, 0x48, 0x05, 0x00, 0x00);                   /* rev bouncer */
    SITE(0x44C0CA, 0x90, 0x90);                                           /* DTD, tyre warmers */
    SITE(0x4EF959, 0xE8, 0xA2, 0x50, 0xF6, 0xFF, 0xD9, 0x5E, 0x0C, 0x57, 0xE8, 0x99, 0x50,
         0xF6, 0xFF, 0xD9, 0x5E, 0x10, 0x57, 0xE8, 0x90, 0x50, 0xF6, 0xFF, 0xD9, 0x5E, 0x14,
         0x57, 0xE8, 0x87, 0x50, 0xF6, 0xFF, 0xD9, 0x5E, 0x18, 0x57);        /* wheel shop */
    SITE(0x4EFA02, 0xD9, 0x5E, 0x30, 0x57, 0xE8, 0xF5, 0x4F, 0xF6, 0xFF);       /* camber */
    SITE(0x4EFA0B, 0xD9, 0x5E, 0x34, 0x57, 0xE8, 0xEC, 0x4F, 0xF6, 0xFF);       /* wheel track */
    SITE(0x42D103, 0x88, 0x47, 0x1A, 0x31, 0xC0);                         /* rubber compound */
    SITE(0x449A61, 0xD9, 0x5D, 0xE0, 0xD9, 0x45, 0xE0);                   /* speedometer hud */
    SITE(0x44937A, 0xD9, 0x5D, 0x10, 0xD9, 0x45, 0x10);                   /* speedometer dash */
    SITE(0x4148B9, 0x8B, 0x91, 0xF4, 0x01, 0x00, 0x00);                   /* car weight */
    SITE(0x44CAC6, 0x89, 0x06, 0x74, 0x41, 0x57);                         /* turbo overrider */
    SITE(0x44CB37, 0xD9, 0x5E, 0x20, 0x83, 0xC4, 0x14);                   /* turbo pressure */
    SITE(0x44C117, 0x75);
    SITE(0x41A637, 0xD9, 0x9E, 0x60, 0x05, 0x00, 0x00);                   /* supercharger pre */
    SITE(0x44BF2E, 0xD9, 0x9E, 0xA4, 0x00, 0x00, 0x00);                   /* supercharger post */
    put(0x5AAE25, "turbo", 5);
    SITE(0x44CB16, 0xD9, 0x5E, 0x14, 0x57, 0xE8, 0xA1, 0x7D, 0x00, 0x00);       /* displacement */
    SITE(0x44C135, 0xD8, 0xD9);
    SITE(0x44CB29, 0x89, 0x46, 0x1C, 0xE8, 0xEF, 0x7D, 0x00, 0x00);             /* engine layout */
    SITE(0x44C191, 0x89, 0x46, 0x18, 0xD8, 0x4F, 0x20);                   /* cylinders */
    SITE(0x42D69A, 0x8B, 0x41, 0x08, 0x83, 0xF8, 0x04);                   /* drive type */
    SITE(0x4271F8, 0x85, 0xC0, 0x89, 0x86, 0x4C, 0x0A, 0x00, 0x00);             /* gearbox type */
    SITE(0x42D70F, 0x89, 0x86, 0x50, 0x0A, 0x00, 0x00);                   /* gears */
    SITE(0x44CB54, 0xD9, 0x5E, 0x28, 0x83, 0xC4, 0x04);                   /* power */
    SITE(0x44C1F5, 0xD8, 0x4F, 0x1C, 0xD9, 0x05, 0xC0, 0xD1, 0x54, 0x00);       /* torque */
    SITE(0x44CB65, 0xD9, 0x5E, 0x2C, 0x57, 0xE8, 0x92, 0x7E, 0x00, 0x00);       /* torque low */
    SITE(0x44CB77, 0xD9, 0x5E, 0x48, 0x83, 0xC4, 0x0C);                   /* rev limit */
    SITE(0x42D5ED, 0x00);                                                 /* differential */
    SITE(0x44CB48, 0xD9, 0x5E, 0x24, 0x83, 0xC4, 0x04);                   /* turbo lag */
    SITE(0x427377, 0xD9, 0x9E, 0xA4, 0x06, 0x00, 0x00);                   /* engine position */
    SITE(0x432AB7, 0xD9, 0x9D, 0x18, 0x07, 0x00, 0x00, 0x8B, 0x85, 0x50, 0x01, 0x00, 0x00,
         0x83, 0xE0, 0x40, 0x50, 0x8D, 0x4C, 0x24, 0x24);                 /* engine weight */

    /* physics constants that DTD, smoke maximizer and tyre warmers change */
    put_f(0x99C818, 101387.555f);
    put_f(0x99C858, 101387.555f);
    put_f(0x54E02C, 2700.0f);
    put_f(0x54C74C, 2700.0f);
    put_f(0x54C970, 2700.0f);
    put_f(0x54E1B4, 0.00032f);
    put_f(0x54C6C8, 2000.0f);
    put_f(0x54C6E0, 2400.0f);
    put_f(0x54E034, 2000.0f);
    put_f(0x54E030, 1005.0f);

    put(5589419, "H", 1);                                    /* version */
    put(8369044, "Stand-in server", 15);                     /* server name; offline below */
    put_u(8484668, 0);
    put(0x7FB480, "127.0.0.1", 9);                           /* server host */
    put(0x99BC84, "StandInDriver", 13);                      /* player name */
    put_u(0x9A51D8, CAR);                                    /* player's car */
    put_u(0x8184F8, STEER1);                                 /* steering: three pointers deep */
    put_u(STEER1 + 488, STEER2);
    put_u(STEER2 + 2184, STEER3);
    put(STEER3 + 12, "\x28", 1);

    printf("LFS stand-in running, pid %d, peak torque %.1f Nm at %.0f RPM\n", getpid(), peak, PEAK_RPM);
    fflush(stdout);

    /* dyno slots: RPM / 10, car state 4, torque in Nm */
    for (int step = 0;; step = (step + 1) % 120) {
        float rpm = 1000.0f + 100.0f * (step <= 60 ? step : 120 - step);
        float off = (rpm - PEAK_RPM) / 5000.0f;
        put_f(0x5C1194, rpm / 10.0f);
        put_u(0x5C1198, 4);
        put_f(0x5C119C, peak * (1.0f - off * off));
        usleep(80000);
    }
}
